/*
 * Serializable unemployment status type with an integer external id, a validity range from
 * StartDate to EndDate, a soft-delete flag and audit fields. Unlike CreationTime, ChangedTime is
 * nullable, so it can be absent.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class UnemploymentStatusType
    {
        public Guid UnemploymentStatusTypeId { get; set; }
        public int ExternalId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool IsDeleted { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public string ChangedBy { get; set; }
        public DateTime? ChangedTime { get; set; }
    }
}
