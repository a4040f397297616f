/*
 * Decides whether a meeting is frozen by comparing calendar dates only, so a meeting that started
 * on an earlier day is frozen, while one starting any time today or later is not.
 */
namespace Planner.Domain.Tasks
{
    /// <summary>
    /// Policy helper that determines whether a meeting is frozen (immutable)
    /// based on the current local date. A meeting is frozen once its local
    /// start date is in the past relative to the current local date.
    /// </summary>
    public static class MeetingFreeze
    {
        /// <summary>
        /// Determines whether the meeting identified by the given local start
        /// time should be considered frozen (immutable).
        /// A meeting is frozen when its start date is strictly before the
        /// current local date (midnight boundary).
        /// </summary>
        /// <param name="startTime">The meeting's start time converted to local time.</param>
        /// <param name="currentLocalTime">The current local time.</param>
        /// <returns>True if the meeting is frozen; otherwise false.</returns>
        public static bool IsFrozen(System.DateTime startTime, System.DateTime currentLocalTime)
        {
            // Only the Date parts are compared, so time of day is dropped: a start at 23:59 on the
            // 3rd against a current time of 00:01 on the 4th gives 3rd < 4th and is frozen, while
            // a start at 08:00 on the 4th against 17:00 on the 4th is not. Date does no time zone
            // conversion, so both values must already be in the same zone.
            return startTime.Date < currentLocalTime.Date;
        }
    }
}
