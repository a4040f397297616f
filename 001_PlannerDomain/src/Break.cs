/*
 * Defines a recurring break for a resource on one weekday. StartTime and EndTime are times of day
 * held as TimeSpan, and nothing checks that the end falls after the start.
 */
using System;

namespace Planner.Domain
{
	[Serializable]
	public class Break
	{
		public Guid BreakId { get; set; }
		public Guid ResourceId { get; set; }
		public bool IsDeleted { get; set; }
		public DayOfWeek DayOfWeek { get; set; }
		public TimeSpan StartTime { get; set; }
		public TimeSpan EndTime { get; set; }
		public string CreatedBy { get; set; }
		public DateTime CreationTime { get; set; }
		public string ChangedBy { get; set; }
		public DateTime? ChangedTime { get; set; }
	}
}
