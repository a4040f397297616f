/*
 * Immutable request to set the migration status of one revision log entry. Both values come from
 * the constructor and cannot change afterwards.
 */
using System;
using Planner.Domain.Enums.RevisionLog;

namespace Planner.Domain.RevisionLog
{
    [Serializable]
    public class UpdateRevisionLogMigrationStatusRequest
    {
        public UpdateRevisionLogMigrationStatusRequest(Guid revisionLogId, RevisionLogMigrationStatus migrationStatus)
        {
            RevisionLogId = revisionLogId;
            MigrationStatus = migrationStatus;
        }

        public Guid RevisionLogId { get; }
        public RevisionLogMigrationStatus MigrationStatus { get; }
    }
}
