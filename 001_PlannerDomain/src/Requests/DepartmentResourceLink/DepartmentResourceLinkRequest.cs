/*
 * Settable link between a department and a resource, with an optional numeric id of the managing
 * external system.
 */
using System;

namespace Planner.Domain.Requests.DepartmentResourceLink
{
    [Serializable]
    public class DepartmentResourceLinkRequest
    {
        public Guid DepartmentId { get; set; }
        public Guid ResourceId { get; set; }
        public int? ManagedByExternalSystemId { get; set; }
    }
}
