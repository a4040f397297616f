/*
 * Links a task, a conflict and a resource by their Guid ids, with nothing else stored.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class AcceptedTaskConflict
    {
        public Guid AcceptedTaskConflictId { get; set; }
        public Guid TaskId { get; set; }
        public Guid ConflictId { get; set; }
        public Guid ResourceId { get; set; }
    }
}
