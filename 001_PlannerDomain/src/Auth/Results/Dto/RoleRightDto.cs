/*
 * A RightDto tied to a role through RoleId, inheriting every right field.
 */
using System;

namespace Planner.Domain.Auth.Results.Dto
{
    [Serializable]
    public class RoleRightDto : RightDto
    {
        public Guid RoleId { get; set; }
    }
}
