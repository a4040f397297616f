/*
 * Response shape for a person group: id, name, Descrption text, email, the group's RoleResponseDto
 * roles and its PersonGroupTypeDto.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.DTO.Role;

namespace Planner.Domain.DTO.Group
{
    [Serializable]
    public class GroupResponseDto
    {
        public Guid PersonGroupId { get; set; }

        public string Name { get; set; }

        public string Descrption { get; set; }

        public string Email { get; set; }

        public List<RoleResponseDto> Roles { get; set; }

        public PersonGroupTypeDto PersonGroupType { get; set; }
    }
}
