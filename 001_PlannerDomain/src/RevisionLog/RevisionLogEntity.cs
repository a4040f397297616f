/*
 * One entity touched by a revision log entry, identified by id and numeric entity type, with its
 * property changes.
 */
using System;

namespace Planner.Domain.RevisionLog
{
    [Serializable]
    public class RevisionLogEntity
    {
        public Guid EntityId { get; set; }
        public int RevisionLogEntityTypeId { get; set; }
        /// <summary>
        /// Defaults to an empty array, so it is not null unless a caller assigns null.
        /// </summary>
        public RevisionLogEntityChange[] RevisionLogEntityChanges { get; set; } = Array.Empty<RevisionLogEntityChange>();
    }
}
