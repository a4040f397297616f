/*
 * Serializable per-tenant setting for a task type, with its own key and a book-only-once flag.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class TaskTypeSolutionSpecificProperty
    {
        public Guid TaskTypeSolutionSpecificPropertyId { get; set; }
        public int TenantId { get; set; }
        public Guid TaskTypeId { get; set; }
        public bool AllowBookOnlyOnce { get; set; }
    }
}
