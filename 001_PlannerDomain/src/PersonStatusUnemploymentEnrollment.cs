/*
 * Serializable, tenant-scoped enrollment of a person status in an unemployment status. It has a
 * client category and, optionally, a removal cause, runs over a start date and optional end date,
 * and holds each reference as an id beside its navigation object.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class PersonStatusUnemploymentEnrollment
    {
        public Guid PersonStatusUnemploymentEnrollmentId { get; set; }
        public Guid ExternalId { get; set; }
        public Guid PersonStatusId { get; set; }
        public Person PersonStatus { get; set; }
        public Guid UnemploymentStatusTypeId { get; set; }
        public UnemploymentStatusType UnemploymentStatusType { get; set; }
        public Guid ClientCategoryTypeId { get; set; }
        public ClientCategoryType ClientCategoryType { get; set; }
        /// <summary>
        /// Nullable, unlike the Guid ids above, so an enrollment may have no removal cause.
        /// </summary>
        public int? RemovalCauseTypeId { get; set; }
        public RemovalCauseType RemovalCauseType { get; set; }
        public int TenantId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool IsDeleted { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public string ChangedBy { get; set; }
        public DateTime ChangedTime { get; set; }
    }
}
