/*
 * Outcome of migrating one revision log entry to the new data model.
 */
using System;
using Planner.Domain.Enums.RevisionLog;

namespace Planner.Domain.RevisionLog
{
    [Serializable]
    public class MigrateRevisionLogToNewDataModelCommandResult
    {
        /// <summary>
        /// Bundles the converted entry, the id of the logged user, the log timestamp, an optional
        /// tenant id and a migration status.
        /// </summary>
        public MigrateRevisionLogToNewDataModelCommandResult(RevisionLogEntry revisionLogEntry, Guid revisionLogUserId, DateTime logTs, int? tenantId, RevisionLogMigrationStatus migrationStatus)
        {
            RevisionLogEntry = revisionLogEntry;
            RevisionLogUserId = revisionLogUserId;
            LogTs = logTs;
            TenantId = tenantId;
            MigrationStatus = migrationStatus;
        }

        public RevisionLogEntry RevisionLogEntry { get; }
        public Guid RevisionLogUserId { get; }
        public DateTime LogTs { get; }
        public int? TenantId { get; }
        /// <summary>
        /// The only settable property. The status can be changed after construction while the other
        /// four stay as given.
        /// </summary>
        public RevisionLogMigrationStatus MigrationStatus { get; set; }
    }
}
