/*
 * Serializable recurrence of a task. It holds a pattern code, an optional week offset, a date
 * range, interval, week-day value, month and day, plus the list of its occurrences.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO.External.CalendarSync
{
    [System.Serializable]
    public class TaskRecurrenceExternalDto
    {
        public Guid TaskRecurrenceId { get; set; }
        public byte RecurrencePattern { get; set; }
        public byte? WeekOffset { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int? Interval { get; set; }
        public short? WeekDays { get; set; }
        public byte? Month { get; set; }
        public byte? Day { get; set; }
        public List<TaskOccurrenceExternalDto> Occurrences { get; set; }
    }
}
