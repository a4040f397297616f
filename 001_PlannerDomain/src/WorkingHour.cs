/*
 * Serializable working-hours entry giving start and end times of day for one weekday, tied to an
 * optional resource id or task group id. It has closed and deleted flags and audit fields. Its
 * DayOfWeek is a plain int, not the System.DayOfWeek type used by TaskRecurrence.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class WorkingHour
    {
        public Guid WorkingHourId { get; set; }
        public Guid? ResourceId { get; set; }
        public Guid? TaskGroupId { get; set; }
        public bool IsDeleted { get; set; }
        public int DayOfWeek { get; set; }
        public TimeSpan StartTime { get; set; }
        public TimeSpan EndTime { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public string ChangedBy { get; set; }
        public DateTime ChangedTime { get; set; }
        public bool IsClosed { get; set; }
    }
}
