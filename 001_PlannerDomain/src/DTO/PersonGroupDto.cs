/*
 * Carries a person group's identifier and name.
 */
using System;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class PersonGroupDto
    {
        public Guid PersonGroupId { get; set; }
        public string Name { get; set; }
    }
}
