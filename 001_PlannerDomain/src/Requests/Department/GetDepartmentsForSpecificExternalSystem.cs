/*
 * Asks for the departments under one root department and tenant, limited to the given top-level
 * ids.
 */
using Norvira.General;
using System;

namespace Planner.Domain.Requests.Department
{
    [Serializable]
    public class GetDepartmentsForSpecificExternalSystem
    {
        public Guid RootDepartmentId { get; }
        public int TenantId { get; }
        public string[] TopLevelDepartmentIdsToFetch { get; set; }

        public GetDepartmentsForSpecificExternalSystem(Guid rootDepartmentId, int tenantId, string[] topLevelDepartmentIdsToFetch)
        {
            // Both guards run before any assignment, the Guid first and then the array. The
            // array's public setter skips them later.
            Guard.IsNotEmpty(rootDepartmentId, nameof(rootDepartmentId));
            Guard.IsNotNull(topLevelDepartmentIdsToFetch, nameof(topLevelDepartmentIdsToFetch));
            RootDepartmentId = rootDepartmentId;
            TenantId = tenantId;
            TopLevelDepartmentIdsToFetch = topLevelDepartmentIdsToFetch;
        }
    }
}
