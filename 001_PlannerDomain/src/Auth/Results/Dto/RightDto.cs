/*
 * A user right: id, a nullable AccessLevel, an Operation and an ObjectType. RoleRightDto extends
 * it with a role id.
 */
using System;
using Planner.Domain.Auth.Enums;

namespace Planner.Domain.Auth.Results.Dto
{
    [Serializable]
    public class RightDto
    {
        public int RightId { get; set; }

        public AccessLevel? AccessLevel { get; set; }

        public Operation Operation { get; set; }

        public ObjectType ObjectType { get; set; }
    }
}
