/*
 * Revision log entry with an optional id, a numeric type id, a description and the entities it
 * touched.
 */
using System;

namespace Planner.Domain.RevisionLog
{
    [Serializable]
    public class RevisionLogEntry
    {
        public Guid? RevisionLogId { get; set; }
        public int RevisionLogTypeId { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Starts as an empty array, matching RevisionLogEntity's changes.
        /// </summary>
        public RevisionLogEntity[] RevisionLogEntities { get; set; } = Array.Empty<RevisionLogEntity>();
    }
}
