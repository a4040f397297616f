/*
 * Pairs a role type and its translation key with a list of group type identifiers.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class PersonSearchRoleTypesDTO
    {
        public Guid RoleTypeId { get; set; }

        public string RoleTypeTranslationKey { get; set; }

        public List<Guid> GroupTypeIds { get; set; }


    }
}
