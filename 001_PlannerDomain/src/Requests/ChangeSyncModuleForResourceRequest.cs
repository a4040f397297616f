/*
 * Pairs one sync module id with the list of resource ids it applies to.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class ChangeSyncModuleForResourceRequest
    {
        public Guid SyncModuleId { get; set; }
        public List<Guid> ResourceIds { get; set; }
    }
}
