/*
 * One access right in claim form: right id, optional access level, operation and object type, the
 * same fields as RightDto.
 */
using System;
using Planner.Domain.Auth.Enums;

namespace Planner.Domain.Auth
{
    [Serializable]
    public class RightClaim
    {
        public int RightId { get; set; }

        public AccessLevel? AccessLevel { get; set; }

        public Operation Operation { get; set; }

        public ObjectType ObjectType { get; set; }
    }
}
