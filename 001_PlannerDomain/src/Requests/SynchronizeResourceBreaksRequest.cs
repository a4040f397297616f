/*
 * Pairs a resource id with the list of breaks to synchronize for it; the list reference is stored
 * as given and cannot be reassigned from outside.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class SynchronizeResourceBreaksRequest
    {
        public SynchronizeResourceBreaksRequest(Guid resourceId, List<Break> breaks)
        {
            ResourceId = resourceId;
            Breaks = breaks;
        }

        public Guid ResourceId { get; private set; }
        public List<Break> Breaks { get; private set; }
    }
}
