/*
 * Bundles a person group, its group type, a username and a list of role type ids for adding a
 * contact person.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class AddContactPersonPersonRequest
    {
        public Guid PersonGroupId { get; set; }
        public Guid PersonGroupTypeId { get; set; }
        public string Username { get; set; }
        public List<Guid> PersonGroupPersonStatusLinkRoleTypeIds { get; set; }
    }
}
