/*
 * Immutable slot counts with derived totals and a remaining-capacity percentage.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class TimeAvailability
    {
        public int AvailableSlots { get; }
        public int ForecastSlots { get; }
        public int BookedSlots { get; }
        public int TotalSlots => AvailableSlots + BookedSlots;
        public int UsedSlots => BookedSlots + ForecastSlots;
        /// <summary>
        /// TotalSlots leaves out forecast slots, but UsedSlots counts them. Example: 6 available, 2
        /// forecast and 2 booked give total 8, used 4 and result 50. A zero total gives 0, and
        /// utilization is capped at 1.
        /// </summary>
        public int AvailableCapacityInPercentage => TotalSlots == 0 ? 0 : Convert.ToInt32((1f - UtilizedCapacity) * 100);


        private const float MaxUsedCapacity = 1f;
        private float UtilizedCapacity => Math.Min(MaxUsedCapacity, UsedSlots / (float)TotalSlots);

        public TimeAvailability(int availableSlots, int forecastSlots, int bookedSlots)
        {
            AvailableSlots = availableSlots;
            ForecastSlots = forecastSlots;
            BookedSlots = bookedSlots;
        }
    }
}
