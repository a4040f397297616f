/*
 * Join record assigning one role to one user, with its own link id.
 */
using System;

namespace Planner.Domain.Security
{
    [Serializable]
    public class UserRoleLink
    {
        public Guid UserRoleLinkId { get; set; }
        public Guid RoleId { get; set; }
        public Guid UserId { get; set; }
    }
}
