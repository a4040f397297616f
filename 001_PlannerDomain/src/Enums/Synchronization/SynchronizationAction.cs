/*
 * Action a synchronization applies to an item. Unknown is zero, the enum's default.
 */
namespace Planner.Domain.Enums.Synchronization;

public enum SynchronizationAction
{
    Unknown = 0,
    Create = 1,
    Update = 2,
    Delete = 3
}
