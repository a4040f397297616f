/*
 * Serializable referral of a person status to an external operator, identified by CVR number and
 * production unit, over a start and end time within a tenant.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class ExternalOperatorReferral
    {
        public Guid ExternalOperatorReferralId { get; set; }
        public Guid ExternalId { get; set; }
        public int TenantId { get; set; }
        public Guid PersonStatusId { get; set; }
        public Person Person { get; set; }
        public string CVRNumber { get; set; }
        public string ProductionUnitId { get; set; }
        public Guid? ExternalSystemAgreementId { get; set; }
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        /// <summary>
        /// Both times are non-nullable, so a referral always carries a full period.
        /// </summary>
        public string CorrectionComment { get; set; }
        public bool IsDeleted { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public string ChangedBy { get; set; }
        public DateTime ChangedTime { get; set; }
    }
}
