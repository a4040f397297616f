/*
 * Serializable record with its own Guid id, a name and an entity id held as a string.
 */
using System;

namespace Planner.Domain.Security
{
    [Serializable]
    public class FkUserSystemRole
    {
        public Guid FkUserSystemRoleId { get; set; }
        public string Name { get; set; }
        public string EntityId { get; set; }
    }
}
