/*
 * Flags choose what is loaded with a person: contact details and contact groups, address,
 * attribute links and groups, and absences with their types. They also cover interview deadlines
 * with their task type, variant and status type, external operator referrals, and unemployment
 * enrollment with its client category. The rest cover fund membership, benefit consumption, person
 * category and its type, meeting participation choice, activities, municipality code and deleted
 * records. Each is an independent bool that defaults to false, so the caller switches on exactly
 * the parts it needs. Nested flags such as IncludeInterviewDeadlineTaskType sit beside their
 * parent flag rather than in a separate object.
 */
using System;
using Planner.Domain.SecurityModule;

namespace Planner.Domain.Requests
{
    /// <summary>
    /// include request for specifying what additional data to include for objects
    /// </summary>
    [Serializable]
    public class PersonIncludeRequest
    {
        public bool IncludePersonContactDetails { get; set; }
        public bool IncludeAddress { get; set; }
        public bool IncludePersonAttributeLinks { get; set; }
        public bool IncludeAttributeGroups { get; set; }
        public bool IncludeAttribute { get; set; }
        public bool IncludeAbsence { get; set; }
        public bool IncludeAbsenceType { get; set; }
        public bool IncludeAllPersonContactGroups { get; set; }
        public bool IncludeActivePersonContactGroup { get; set; }
        public bool IncludeInterviewDeadlines { get; set; }
        public bool IncludeInterviewDeadlineTaskType { get; set; }
        public bool IncludeInterviewDeadlineTaskTypeVariant { get; set; }
        public bool IncludeInterviewDeadlineStatusType { get; set; }
        public bool IncludeExternalOperatorReferrals { get; set; }
        public bool IncludePersonStatusUnemploymentEnrollment { get; set; }
        public bool IncludePersonStatusUnemploymentEnrollmentClientCategory { get; set; }
        public bool IncludePersonCategory { get; set; }
        public bool IncludePersonCategoryPersonCategoryType { get; set; }
        public bool IncludePersonStatusMeetingParticipationChoiceType { get; set; }
        public bool IncludePersonStatusActivities { get; set; }
        public bool IncludeDeleted { get; set; }
        public bool IncludeUnemploymentBenefitsConsumption { get; set; }
        public bool IncludePersonStatusUnemploymentFundMembership { get; set; }
        public bool IncludeMunicipalityCode { get; set; }
    }
}
