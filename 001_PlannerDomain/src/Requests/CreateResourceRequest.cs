/*
 * Wraps a resource to create together with its competence ids; the constructor stores the list
 * reference as given, not a copy.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class CreateResourceRequest
    {
        public CreateResourceRequest(Resource resource, List<Guid> competenceIds)
        {
            this.Resource = resource;
            this.CompetenceIds = competenceIds;
        }

        public Resource Resource { get; }
        public List<Guid> CompetenceIds { get; }
    }
}
