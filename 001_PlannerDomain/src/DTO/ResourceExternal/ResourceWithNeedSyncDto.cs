/*
 * Identifies a resource that needs synchronisation by its id, email and display name.
 */
using System;

namespace Planner.Domain.DTO.ResourceExternal
{
    [Serializable]
    public class ResourceWithNeedSyncDto
    {
        public Guid ResourceId { get; set; }
        public string Email { get; set; }
        public string Name { get; set; }
    }
}
