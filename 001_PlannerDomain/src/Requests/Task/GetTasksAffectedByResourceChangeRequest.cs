/*
 * Identifies the tasks touched by a change to one resource. It inherits TaskIncludeRequest, so the
 * include flags are set directly on this object.
 */
using System;

namespace Planner.Domain.Requests.Task
{
    [Serializable]
    public class GetTasksAffectedByResourceChangeRequest : TaskIncludeRequest
    {
        public GetTasksAffectedByResourceChangeRequest(Guid resourceId, Guid? oldAddress)
        {
            ResourceId = resourceId;
            OldAddress = oldAddress;
        }

        public Guid ResourceId { get; }
        public Guid? OldAddress { get; }
    }
}
