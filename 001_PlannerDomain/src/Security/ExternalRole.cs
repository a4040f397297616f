/*
 * Links a role id to that role's identifier in an external system.
 */
using System;

namespace Planner.Domain.Security
{
    [Serializable]
    public class ExternalRole
    {
        public Guid RoleId { get; set; }
        public string ExternalId { get; set; }
    }
}
