/*
 * Serializable description of how a task repeats: a recurrence pattern with optional interval,
 * day, month, weekday, week-offset and first-day-of-week settings, an optional start date, an end
 * set by date or occurrence count, and its list of occurrences.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.Enums;

namespace Planner.Domain
{
    [Serializable]
    public class TaskRecurrence
    {
        public byte? Day { get; set; }
        public int? Interval { get; set; }
        public MonthEnum Month { get; set; }
        public int? NumberOfOccurrences { get; set; }
        public DateTime? RecurrenceEndDate { get; set; }
        public RecurrencePatternEnum RecurrencePattern { get; set; }
        public DateTime? RecurrenceStartDate { get; set; }
        public Guid TaskRecurrenceId { get; set; }
        public WeekdayEnum Weekdays { get; set; }
        public WeekOffsetEnum WeekOffset { get; set; }
        public DayOfWeek? FirstDayOfWeek { get; set; }
        public List<TaskOccurrence> TaskOccurrences { get; set; }
    }
}
