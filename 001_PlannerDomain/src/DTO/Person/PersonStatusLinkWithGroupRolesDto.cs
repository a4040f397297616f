/*
 * Flattens a person status into full name, mobile, email and the list of role ids held in a group.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO.Person
{
    [Serializable]
    public class PersonStatusLinkWithGroupRolesDto
    {
        public Guid PersonStatusId { get; set; }
        public string FullName { get; set; }
        public string MobileNumber { get; set; }
        public string EmailAddress { get; set; }
        public List<Guid> Roles { get; set; }
    }
}
