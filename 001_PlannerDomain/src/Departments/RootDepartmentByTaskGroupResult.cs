/*
 * Immutable pair of a root department id and a tenant id. Both are set by the constructor and
 * exposed as get-only properties.
 */
using System;

namespace Planner.Domain.Departments
{
    [Serializable]
    public class RootDepartmentByTaskGroupResult
    {
        public RootDepartmentByTaskGroupResult(Guid rootDepartmentId, int tenantId)
        {
            RootDepartmentId = rootDepartmentId;
            TenantId = tenantId;
        }

        public Guid RootDepartmentId { get; }

        public int TenantId { get; }
    }
}
