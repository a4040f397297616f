/*
 * Serializable record of a person's membership in a contact group. It runs from a start date to an
 * optional end date and holds the group type both as an id and as a PersonTypeEnum value.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain
{
    [Serializable]
    public class PersonContactGroup
    {
        public Guid PersonContactGroupId { get; set; }
        public Guid ExternalId { get; set; }
        public Guid PersonStatusId { get; set; }
        public Guid ContactGroupTypeId { get; set; }
        public PersonTypeEnum ContactGroupType { get; set; }
        public DateTime StartDate { get; set; }
        /// <summary>
        /// Nullable, unlike StartDate, so a record can carry no end date.
        /// </summary>
        public DateTime? EndDate { get; set; }
        public DateTime EventDate { get; set; }
        public string CorrectionComment { get; set; }
        public int TenantId { get; set; }
        public bool IsDeleted { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public string ChangedBy { get; set; }
        public DateTime ChangedTime { get; set; }
    }
}
