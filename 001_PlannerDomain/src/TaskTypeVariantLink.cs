/*
 * Serializable row with its own key that links a task type to a task type variant.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class TaskTypeVariantLink
    {
        public Guid TaskTypeId { get; set; }
        public Guid TaskTypeVariantId { get; set; }
        public Guid TaskTypeVariantLinkId { get; set; }
    }
}
