/*
 * Serializable record of a meeting for a person status under a task type, with start time,
 * authority, organisation, department and optional resource.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class ConductedMeeting
    {
        public Guid ConductedMeetingId { get; set; }
        public Guid ExternalId { get; set; }
        public int TenantId { get; set; }
        public Guid PersonStatusId { get; set; }
        public Guid? TaskPersonStatusLinkId { get; set; }
        public Guid TaskTypeId { get; set; }
        public Guid? TaskTypeVariantId { get; set; }
        public DateTime StartTime { get; set; }
        public string AuthorityName { get; set; }
        public string OrganisationCode { get; set; }
        public Guid? ResourceId { get; set; }
        public Guid DepartmentId { get; set; }
        /// <summary>
        /// A plain int here, while DepartmentCredentials wraps its own OrganisationType in an enum
        /// view.
        /// </summary>
        public int OrganisationType { get; set; }
    }
}
