/*
 * Flags enum with one bit per day; Weekday is 31 (Monday to Friday), Weekend is 96 and AllDays is
 * 127.
 */
using System;

namespace Planner.Domain.Enums;

[Flags]
public enum WeekdayEnum
{
    None = 0,
    Monday = 1 << 0,
    Tuesday = 1 << 1,
    Wednesday = 1 << 2,
    Thursday = 1 << 3,
    Friday = 1 << 4,
    Saturday = 1 << 5,
    Sunday = 1 << 6,
    AllDays = 127,
    Weekday = 31,
    Weekend = 96
}
