/*
 * Outcome of assigning roles to a user by external ids: the ids of roles assigned and the ids of
 * roles revoked.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Roles
{
    [Serializable]
    public class AssignRolesToUserByExternalIdsCommandResult
    {
        public IReadOnlyCollection<Guid> AssignedRoleIds { get; set; }
        public IReadOnlyCollection<Guid> RevokedRoleIds { get; set; }
    }
}
