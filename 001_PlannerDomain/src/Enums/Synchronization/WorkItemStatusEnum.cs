/*
 * Outcome of a synchronization work item. None is zero, the default before any result.
 */
namespace Planner.Domain.Enums.Synchronization;

public enum WorkItemStatusEnum
{
    None = 0,
    Success = 1,
    Failed = 2
}
