/*
 * Contract for a resource rule: it lists department, resource and competence ids plus one resource
 * type id, and receives Resource objects through AddResources.
 */
namespace Planner.Domain
{
    using System;
    using System.Collections.Generic;

    public interface IResourceRuleForCompetenceResolution
    {
        List<Guid> DepartmentIds { get; }

        List<Guid> ResourceIds { get; }

        List<Guid> CompetenceIds { get; }

        Guid ResourceTypeId { get; }

        void AddResources(IEnumerable<Resource> resources);
    }
}
