/*
 * Describes a recurrence pattern through enum fields. Only Day is nullable, so each enum always
 * holds some value, which is its default when unset.
 */
using System;

using Planner.Domain.Enums;

namespace Planner.Domain.FollowUp
{
	[Serializable]
	public class FollowUpTaskRecurrenceDto
	{
		public RecurrencePatternEnum RecurrencePattern { get; set; }
		public byte? Day { get; set; }
		public WeekOffsetEnum WeekOffset { get; set; }
		public WeekdayEnum Weekdays { get; set; }
		public MonthEnum Month { get; set; }
	}
}
