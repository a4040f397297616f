/*
 * Outcome of a revision log entry's migration: not migrated, migrated, failed or ignored.
 */
namespace Planner.Domain.Enums.RevisionLog;

public enum RevisionLogMigrationStatus
{
    NotMigrated = 0,
    Migrated = 1,
    MigrationFailed = 2,
    Ignored = 3
}
