/*
 * Converts System.DayOfWeek to the application's WeekdayEnum.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain.Extensions;

public static class DayOfWeekExtension
{
    /// <summary>
    /// Maps by member name, not by number, so the two enums' numeric values need not line up;
    /// DayOfWeek.Sunday is 0 in .NET yet maps to WeekdayEnum.Sunday. A value outside the seven days
    /// throws ArgumentOutOfRangeException.
    /// </summary>
    public static WeekdayEnum GetWeekdayEnum(this DayOfWeek dayOfWeek) =>
        dayOfWeek switch
        {
            DayOfWeek.Monday => WeekdayEnum.Monday,
            DayOfWeek.Tuesday => WeekdayEnum.Tuesday,
            DayOfWeek.Wednesday => WeekdayEnum.Wednesday,
            DayOfWeek.Thursday => WeekdayEnum.Thursday,
            DayOfWeek.Friday => WeekdayEnum.Friday,
            DayOfWeek.Saturday => WeekdayEnum.Saturday,
            DayOfWeek.Sunday => WeekdayEnum.Sunday,
            _ => throw new ArgumentOutOfRangeException(nameof(dayOfWeek), dayOfWeek, null)
        };
}
