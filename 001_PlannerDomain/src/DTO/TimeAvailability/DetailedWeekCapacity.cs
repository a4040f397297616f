/*
 * Reports capacity for one week counted from now: slot totals, available percentage and deadline
 * count, plus per-resource available times split into hardware and other resources.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO.TimeAvailability
{
    [Serializable]
    public class DetailedWeekCapacity
    {
        public int WeekNoFromNow { get; set; }
        /// <summary>
        /// Stored as a whole number of percent, so any fraction is dropped wherever the value is
        /// computed.
        /// </summary>
        public int AvailableCapacityInPercents { get; set; }
        public int UsedSlots { get; set; }
        public int TotalSlots { get; set; }
        public int AvailableSlots { get; set; }
        public int DeadlinesCount { get; set; }
        public IEnumerable<ResourceCapacity> HardwareCapacity { get; set; }
        public IEnumerable<ResourceCapacity> NonHardwareCapacity { get; set; }
    }

    [Serializable]
    public class ResourceCapacity
    {
        public Guid Id { get; set; }
        public int AvailableTimes { get; set; }
        public string Name { get; set; }
    }
}
