/*
 * Serializable result holding a department id and its tenant id, set by the constructor and still
 * settable afterwards.
 */
using System;

namespace Planner.Domain.Queries.Department.Results;

[Serializable]
public class DepartmentByUnemploymentFundCodeResult
{
    public DepartmentByUnemploymentFundCodeResult(Guid departmentId, int tenantId)
    {
        DepartmentId = departmentId;
        TenantId = tenantId;
    }

    public Guid DepartmentId { get; set; }

    public int TenantId { get; set; }
}
