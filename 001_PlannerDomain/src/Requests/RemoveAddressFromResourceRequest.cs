/*
 * Immutable input for removing the address from one resource, with a flag saying whether citizens
 * should be kept informed; both values are fixed at construction.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class RemoveAddressFromResourceRequest
    {
        public RemoveAddressFromResourceRequest(Guid resourceId, bool keepCitizensInformed)
        {
            ResourceId = resourceId;
            KeepCitizensInformed = keepCitizensInformed;
        }

        public Guid ResourceId { get; }
        public bool KeepCitizensInformed { get; }
    }
}
