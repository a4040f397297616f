/*
 * Recurrence kinds with the values 0, 1 and 3; the value 2 is unnamed.
 */
namespace Planner.Domain.Enums;

public enum RecurrenceTypeEnum
{
    None = 0,
    Weekly = 1,
    Monthly = 3
}
