/*
 * Serializable data holder for one resource's break: a day-of-week number plus start and end
 * times.
 */
using System;

namespace Planner.Domain.TimeDistribution
{
    [Serializable]
    public class TimeDistributionBreak
    {
        public Guid ResourceId { get; set; }
        public int DayOfWeek { get; set; }
        public TimeSpan StartTime { get; set; }
        public TimeSpan EndTime { get; set; }
    }
}
