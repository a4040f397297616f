using Planner.Domain.DTO.Group;
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO.Person
{
    /// <summary>
    /// Output model for person including groups with roles.
    /// </summary>
    [Serializable]
    public class PersonWithGroupsAndRolesResponseDto
        : PersonResponseDto
    {
        /// <summary>
        /// Groups the person belongs to, each with the person's roles in that group.
        /// </summary>
        public List<GroupResponseDto> Groups { get; set; }
    }
}
