/*
 * Role scoped to a tenant, with name, description, enabled and deleted flags, and an optional link
 * to an FkUserSystemRole by id.
 */
using System;

namespace Planner.Domain.Security
{
    [Serializable]
    public class Role
    {
        public Guid RoleId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int TenantId { get; set; }
        public bool IsEnabled { get; set; }
        public Guid? FkUserSystemRoleId { get; set; }
        public bool IsDeleted { get; set; }
    }
}
