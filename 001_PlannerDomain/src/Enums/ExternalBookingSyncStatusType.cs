/*
 * Three sync outcomes numbered zero to two, then their matching errors numbered three to five.
 */
namespace Planner.Domain.Enums;

public enum ExternalBookingSyncStatusType
{
    Inserted,
    Updated,
    Deleted,
    InsertError,
    UpdateError,
    DeleteError
}
