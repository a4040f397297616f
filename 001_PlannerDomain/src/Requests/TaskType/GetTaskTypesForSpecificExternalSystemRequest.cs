/*
 * Asks for task types for a root department and a tenant. The constructor passes the department id
 * to Guard.IsNotEmpty, while the tenant id is stored without a check.
 */
using System;
using Norvira.General;

namespace Planner.Domain.Requests.TaskType
{
    [Serializable]
    public class GetTaskTypesForSpecificExternalSystemRequest
    {
        public GetTaskTypesForSpecificExternalSystemRequest(Guid rootDepartmentId, int tenantId)
        {
            Guard.IsNotEmpty(rootDepartmentId, nameof(rootDepartmentId));
            RootDepartmentId = rootDepartmentId;
            TenantId = tenantId;
        }

        public Guid RootDepartmentId { get; }
        public int TenantId { get; }
    }
}
