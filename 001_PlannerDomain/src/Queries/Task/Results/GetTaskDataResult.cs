/*
 * Serializable row of a task id with its start and end times.
 */
using System;

namespace Planner.Domain.Queries.Task.Results
{
	[Serializable]
	public class GetTaskDataResult
	{
		public Guid TaskId { get; set; }
		public DateTime StartTime { get; set; }
		public DateTime EndTime { get; set; }
	}
}
