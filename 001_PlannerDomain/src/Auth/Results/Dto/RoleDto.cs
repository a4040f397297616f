/*
 * Role record scoped to a tenant, with an enabled flag and an optional FkUserSystemRoleId link.
 */
using System;

namespace Planner.Domain.Auth.Results.Dto
{
    [Serializable]
    public class RoleDto
    {
        public Guid RoleId { get; set; }

        public int TenantId { get; set; }

        public bool IsEnabled { get; set; }

        public Guid? FkUserSystemRoleId { get; set; }
    }
}
