/*
 * Sync states with the gapped values 0, 10, 20 and 100, rising in the listed order.
 */
namespace Planner.Domain.Enums;

public enum TaskResourceSyncStatusTypes
{
    DontSync = 0,
    NeedSync = 10,
    SyncStarted = 20,
    SyncCompleted = 100
}
