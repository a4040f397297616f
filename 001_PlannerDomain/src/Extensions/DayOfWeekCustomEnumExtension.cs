/*
 * Expands a day-of-week value that may stand for a group of days into the individual days it
 * covers.
 */
using System.Collections.Generic;
using Planner.Domain.Enums;

namespace Planner.Domain.Extensions;

public static class DayOfWeekCustomEnumExtension
{
    /// <summary>
    /// Runs lazily as an iterator, so nothing is computed until the result is enumerated, and each
    /// enumeration runs the switch again.
    /// </summary>
    public static IEnumerable<DayOfWeekCustomEnum> GetWeekDays(this DayOfWeekCustomEnum value)
    {
        switch (value)
        {
            // WorkingDays yields five values, Monday through Friday, in order.
            case DayOfWeekCustomEnum.WorkingDays:
                yield return DayOfWeekCustomEnum.Monday;
                yield return DayOfWeekCustomEnum.Tuesday;
                yield return DayOfWeekCustomEnum.Wednesday;
                yield return DayOfWeekCustomEnum.Thursday;
                yield return DayOfWeekCustomEnum.Friday;
                break;
            // Weekend yields Saturday, then Sunday.
            case DayOfWeekCustomEnum.Weekend:
                yield return DayOfWeekCustomEnum.Saturday;
                yield return DayOfWeekCustomEnum.Sunday;
                break;
            // FullWeek yields all seven days starting on Monday, the same as WorkingDays followed
            // by Weekend.
            case DayOfWeekCustomEnum.FullWeek:
                yield return DayOfWeekCustomEnum.Monday;
                yield return DayOfWeekCustomEnum.Tuesday;
                yield return DayOfWeekCustomEnum.Wednesday;
                yield return DayOfWeekCustomEnum.Thursday;
                yield return DayOfWeekCustomEnum.Friday;
                yield return DayOfWeekCustomEnum.Saturday;
                yield return DayOfWeekCustomEnum.Sunday;
                break;
            // Any other value is returned as a one-item sequence, so Tuesday yields just Tuesday.
            default:
                yield return value;
                break;
        }
    }
}
