/*
 * Serializable row with its own key that links one task type variant to one department by their
 * ids.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class TaskTypeVariantDepartmentLink
    {
        public Guid DepartmentId { get; set; }
        public Guid TaskTypeVariantDepartmentLinkId { get; set; }
        public Guid TaskTypeVariantId { get; set; }
    }
}
