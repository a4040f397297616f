/*
 * Right as the security module uses it, expressed with Operation and ObjectType enums and an
 * optional AccessLevel instead of integer ids.
 */
using System;
using Planner.Domain.Auth.Enums;

namespace Planner.Domain.SecurityModule
{
    [Serializable]
    public class Right
    {
        public int RightId { get; set; }
        public AccessLevel? AccessLevel { get; set; }
        public Operation Operation { get; set; }
        public ObjectType ObjectType { get; set; }
    }
}
