/*
 * Describes a role that persons can hold in groups of one type. It carries a localization key for
 * the role name and an optional maximum role count.
 */
using System;


namespace Planner.Domain.DTO
{
    [Serializable]
    public class PersonGroupTypePersonGroupPersonStatusLinkRoleTypeLinkDto
    {
        public Guid PersonGroupTypeTaskPersonStatusLinkRoleTypeLinkId { get; set; }
        public Guid PersonGroupTypeId { get; set; }
        public Guid PersonGroupPersonStatusLinkRoleTypeId { get; set; }
        public string RoleNameLocalizationKey { get; set; }
        public int? MaxRoleCount { get; set; }
    }
}
