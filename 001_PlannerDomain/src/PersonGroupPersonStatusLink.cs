/*
 * Serializable link placing a person in a person group under a role type id, with optional start
 * and end dates and audit fields.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class PersonGroupPersonStatusLink
    {
        public int Index { get; set; }
        public Guid PersonGroupPersonStatusId { get; set; }
        public Guid PersonGroupId { get; set; }
        public Guid PersonStatusId { get; set; }
        public Person Person { get; set; }
        public Guid PersonGroupPersonStatusLinkRoleTypeId { get; set; }
        /// <summary>
        /// Both dates are nullable, so a membership may be open at either end.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public string ChangedBy { get; set; }
        public DateTime ChangedTime { get; set; }
    }
}
