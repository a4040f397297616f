/*
 * Describes a task's recurrence rule: pattern, start and optional end, interval, weekday, day,
 * week offset and month parts, first day of week, and the list of occurrences.
 */
namespace Planner.Domain.Tasks;

using System;
using System.Collections.Generic;
using Planner.Domain.Enums;

[Serializable]
    public class TaskRecurrenceDto
    {
        public RecurrencePatternEnum RecurrencePattern { get; set; }
        public DateTime RecurrenceStartDate { get; set; }
        public DateTime? RecurrenceEndDate { get; set; }
        public int? Interval { get; set; }
        public WeekdayEnum Weekdays { get; set; }
        public byte? Day { get; set; }
        public WeekOffsetEnum WeekOffset { get; set; }
        public MonthEnum Month { get; set; }
        public DayOfWeek? FirstDayOfWeek { get; set; }
        /// <summary>
        /// Starts as an empty list, not null.
        /// </summary>
        public List<TaskOccurrenceDto> Occurrences { get; set; } = [];
}
