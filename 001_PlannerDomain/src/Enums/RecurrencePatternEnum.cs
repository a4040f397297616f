/*
 * Recurrence patterns with implicit values 0 to 4, where None is the default.
 */
namespace Planner.Domain.Enums;

public enum RecurrencePatternEnum
{
    None,
    Daily,
    Weekly,
    Monthly,
    Yearly
}
