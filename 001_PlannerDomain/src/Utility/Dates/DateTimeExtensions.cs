using System;

namespace Planner.Utility.Dates
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// Rounds to the nearest whole second (half a second rounds up), keeping Kind, e.g.
        /// 09:30:45.499 gives 09:30:45 and 09:30:45.500 gives 09:30:46.
        /// </summary>
        public static DateTime RoundToSeconds(this DateTime value)
        {
            var remainder = value.Ticks % TimeSpan.TicksPerSecond;
            var ticks = value.Ticks - remainder;
            if (remainder >= TimeSpan.TicksPerSecond / 2 && ticks <= DateTime.MaxValue.Ticks - TimeSpan.TicksPerSecond)
            {
                ticks += TimeSpan.TicksPerSecond;
            }

            return new DateTime(ticks, value.Kind);
        }

        /// <summary>
        /// Drops the seconds and any fraction of a second, keeping Kind, e.g. 09:30:45.250 gives
        /// 09:30:00.
        /// </summary>
        public static DateTime RoundDownToMinute(this DateTime value)
        {
            return new DateTime(value.Ticks - value.Ticks % TimeSpan.TicksPerMinute, value.Kind);
        }
    }
}
