/*
 * Six deadline statuses numbered zero to five, starting with Active.
 */
namespace Planner.Domain.Enums;

public enum InterviewDeadlineStatusEnum
{
    Active,
    Fulfilled,
    ClosedExceeded,
    AdministrativeClosed,
    ClosedFulfilled,
    Inactive
}
