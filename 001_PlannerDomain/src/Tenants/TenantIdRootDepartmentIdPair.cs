/*
 * Pairs a tenant id with its root department id and a name.
 */
namespace Planner.Domain.Tenants;

using System;

[Serializable]
public class TenantIdRootDepartmentIdPair
{
    public int TenantId { get; set; }
    public Guid RootDepartmentId { get; set; }
    public string Name { get; set; }
}
