using System;

namespace Planner.Domain
{
    [Serializable]
    public class DepartmentResourceLink
    {
        public Guid DepartmentResourceLinkId { get; set; }
        public Guid DepartmentId { get; set; }
        public Guid ResourceId { get; set; }
        // Hvis Resourcen er hentet fra et eksternt system, stores
        // information om hvilket system
        public int? ManagedByExternalSystemId { get; set; }
        public bool IsDeleted { get; set; }

    }
}
