/*
 * Per-root-department record holding a ShouldRunRelationsSync switch, an optional StartDate and
 * EndDate, and audit stamps. ChangedTime is nullable, while CreationTime is not.
 */
using System;

namespace Planner.Domain.RelationsSynchronization
{
    [Serializable]
    public class RelationsSynchronization
    {
        public Guid RelationsSynchronizationId { get; set; }
        public Guid RootDepartmentId { get; set; }
        public bool ShouldRunRelationsSync { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string ChangedBy { get; set; }
        public DateTime? ChangedTime { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
    }
}
