/*
 * Four ids that together identify a contact person's role: the person group, its type, the person
 * status and the group person role.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class ContactPersonRoleRequest
    {
        /// <summary>
        /// Sets all four ids in one step; they stay publicly settable afterwards.
        /// </summary>
        public ContactPersonRoleRequest(Guid personGroupId, Guid personGroupTypeId, Guid personStatusId, Guid personGroupPersonRoleId)
        {
            this.PersonGroupId = personGroupId;
            this.PersonGroupTypeId = personGroupTypeId;
            this.PersonStatusId = personStatusId;
            this.PersonGroupPersonRoleId = personGroupPersonRoleId;
        }

        public Guid PersonGroupId { get; set; }
        public Guid PersonGroupTypeId { get; set; }
        public Guid PersonStatusId { get; set; }
        public Guid PersonGroupPersonRoleId { get; set; }
    }
}
