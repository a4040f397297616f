/*
 * Recurrence settings for a series: a pattern code, then an interval, day, weekdays value and week
 * offset, all nullable.
 */
using System;

namespace Planner.Domain.DTO.Series.SeriesBookingOverview
{
    [Serializable]
    public class RecurrenceDto
    {
        public Guid RecurrenceId { get; set; }
        public int RecurrencePattern { get; set; }
        public int? Interval { get; set; }
        public int? Day { get; set; }
        public short? Weekdays { get; set; }
        public byte? WeekOffset { get; set; }
    }
}
