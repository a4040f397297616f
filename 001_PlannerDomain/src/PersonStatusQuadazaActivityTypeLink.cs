/*
 * Serializable, tenant-scoped link that assigns an activity type, identified by an integer id, to
 * a person status. It runs from a start date-time to an optional end and carries soft-delete and
 * audit fields.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class PersonStatusQuadazaActivityTypeLink
    {
        public Guid PersonStatusQuadazaActivityTypeLinkId { get; set; }
        public Guid PersonStatusId { get; set; }
        public int QuadazaActivityTypeId { get; set; }
        public DateTime StartDateTime { get; set; }
        public DateTime? EndDateTime { get; set; }
        public int TenantId { get; set; }
        public Guid ExternalId { get; set; }
        public bool IsDeleted { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public string ChangedBy { get; set; }
        public DateTime ChangedTime { get; set; }
    }
}
