/*
 * Pairs a resource id with a flag saying whether duplicate tasks should be removed for it; both
 * are set by the constructor yet stay publicly settable.
 */
namespace Planner.Domain.Requests
{
    using System;

    [Serializable]
    public class RemoveDuplicateTasksRequest
    {
        public RemoveDuplicateTasksRequest(Guid resourceId, bool shouldRemoveDuplicateTasks)
        {
            this.ResourceId = resourceId;
            this.ShouldRemoveDuplicateTasks = shouldRemoveDuplicateTasks;
        }

        public Guid ResourceId { get; set; }

        public bool ShouldRemoveDuplicateTasks { get; set; }
    }
}
