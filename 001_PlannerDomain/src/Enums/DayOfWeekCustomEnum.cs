namespace Planner.Domain.Enums;

/// <summary>
/// Not flags: WorkingDays, Weekend and FullWeek are values of their own that GetWeekDays expands.
/// </summary>
public enum DayOfWeekCustomEnum
{
    Monday,
    Tuesday,
    Wednesday,
    Thursday,
    Friday,
    Saturday,
    Sunday,
    WorkingDays,
    Weekend,
    FullWeek
}
