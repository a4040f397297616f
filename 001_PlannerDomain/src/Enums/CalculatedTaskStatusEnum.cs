/*
 * Six task statuses numbered zero to five, with Cancelled first and Reserved last.
 */
namespace Planner.Domain.Enums;

public enum CalculatedTaskStatusEnum
{
    Cancelled,
    MissingRegistration,
    Absent,
    Conducted,
    Called,
    Reserved
}
