/*
 * Holds one person's absence as plain settable properties with no validation. It covers the
 * absence type, an optional cause and unemployment status, a required start and an optional end
 * date, comments, a deletion flag and audit fields.
 */
using System;
using System.Text.Json.Serialization;

namespace Planner.Domain
{
    [Serializable]
    public class Absence
    {
        public Guid AbsenceId { get; set; }
        public Guid ExternalId { get; set; }
        public Guid AbsenceTypeId { get; set; }
        public DateTime StartDate { get; set; }
        /// <summary>
        /// EndDate is nullable while StartDate is not, and nothing here checks that an end falls
        /// after the start.
        /// </summary>
        public DateTime? EndDate { get; set; }
        public string AbsenceComment { get; set; }
        public string CorrectionComment { get; set; }
        public bool IsDeleted { get; set; }
        public Guid PersonStatusId { get; set; }
        public Guid? AbsenceCauseTypeId { get; set; }
        public DateTime NotificationDate { get; set; }
        public Guid? NemRefusionIdentifier { get; set; }
        public bool Active { get; set; }
        public Guid? UnemploymentStatusTypeId { get; set; }
        public string CVRNumber { get; set; }
        public string PNumber { get; set; }
        public int TenantId { get; set; }


        /// <summary>
        /// These navigation properties sit beside the matching Id properties above, and nothing in
        /// this class keeps each pair in sync.
        /// </summary>
        public AbsenceType AbsenceType { get; set; }
        public UnemploymentStatusType UnemploymentStatusType { get; set; }
        public AbsenceCauseType AbsenceCauseType { get; set; }
        public Person PersonStatus { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public string ChangedBy { get; set; }
        public DateTime ChangedTime { get; set; }
    }
}
