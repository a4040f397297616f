/*
 * Carries the ids of the resources to fully sync; the list reference is stored as passed, not
 * copied, and can be replaced later.
 */
namespace Planner.Domain.Requests
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class RunFullSyncForResourcesRequest
    {
        public RunFullSyncForResourcesRequest(List<Guid> resourceIds)
        {
            this.ResourceIds = resourceIds;
        }

        public List<Guid> ResourceIds { get; set; }
    }
}
