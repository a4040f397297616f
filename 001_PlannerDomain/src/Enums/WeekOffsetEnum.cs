/*
 * Week offsets numbered 0 to 5, with Last following Fourth as 5.
 */
namespace Planner.Domain.Enums;

public enum WeekOffsetEnum
{
    None = 0,
    First = 1,
    Second = 2,
    Third = 3,
    Fourth = 4,
    Last = 5
}
