/*
 * Describes how a task repeats: a pattern, a date range, a start time of day, an optional day and
 * interval, and weekday and week offset values.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class TaskRecurrenceDto
    {
        public byte? Day { get; set; }

        public int? Interval { get; set; }

        public TimeSpan StartTime { get; set; }

        public DateTime RecurrenceStartDate { get; set; }

        public DateTime RecurrenceEndDate { get; set; }

        public RecurrencePatternEnum RecurrencePattern { get; set; }

        public WeekdayEnum Weekdays { get; set; }

        public WeekOffsetEnum WeekOffset { get; set; }


    }
}
