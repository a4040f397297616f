/*
 * Gives one weekday's hours as an integer day number, start and end times, and a closed flag.
 */
using System;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class WorkingHour
    {
        public int DayOfWeek { get; set; }
        public TimeSpan StartTime { get; set; }
        public TimeSpan EndTime { get; set; }
        public bool IsClosed { get; set; }
    }
}
