/*
 * Serializable log record: the message, stack trace and exception as text, a category id string,
 * and an open dictionary of extra properties that stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Logging
{
	[System.Serializable]
	public class LogEntry
	{
		public string Message { get; set; }
		public string StackTrace { get; set; }
		public string ExceptionString { get; set; }
		public string LogCategoryId { get; set; }
		public Dictionary<string, object> AdditionalProperties { get; set; }
	}
}
