/*
 * Represents a citizen with identity, name parts, status code, address, login data and many
 * related collections. The identifier is kept unformatted in Cpr;
 * FormattedCivilRegistrationIdentifier adds a hyphen on read and strips hyphens on write.
 * CivilStatusCode is an enum view over the stored StatusCode integer, and
 * HasValidCivilRegistrationStatusCode reads through it. FullName is built on each read from the
 * three name parts, and IsAnonymous depends only on the string form of Cpr.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain
{
    [Serializable]
    public class Person
    {
        public Guid? ProfessionId { get; set; }
        public int TenantId { get; set; }
        public CivilRegistrationIdentifier Cpr { get; set; }
        /// <summary>
        /// Reading returns null when Cpr is null and otherwise passes Cpr's string form through
        /// FormatCivilRegistrationIdentifier. Writing removes every hyphen before storing, so a
        /// formatted value round-trips back to the plain form; a null value throws
        /// NullReferenceException.
        /// </summary>
        public string FormattedCivilRegistrationIdentifier
        {
            get
            {
                return Cpr == null ? null : FormatCivilRegistrationIdentifier((string)Cpr);
            }
            internal set
            {
                Cpr = (CivilRegistrationIdentifier)value.Replace("-", string.Empty);
            }
        }

        /// <summary>
        /// No storage of its own: both directions cast to and from StatusCode, so any integer is
        /// accepted and values without a named member still pass through.
        /// </summary>
        public CivilRegistrationStatusCode CivilStatusCode
        {
            get
            {
                return (CivilRegistrationStatusCode)StatusCode;
            }
            set
            {
                StatusCode = (int)value;
            }
        }
        public string Description { get; set; }
        public string FullName => ConstructFullName(GivenName, MiddleName, SurName);
        public string GivenName { get; set; }
        public DateTime? OfficialDocumentSync { get; set; }
        /// <summary>
        /// True only for the seven codes listed; any other value, including an unnamed integer in
        /// StatusCode, gives false.
        /// </summary>
        public bool HasValidCivilRegistrationStatusCode
        {
            get
            {
                switch (CivilStatusCode)
                {
                    case CivilRegistrationStatusCode.Living:
                    case CivilRegistrationStatusCode.LivingHeighRoadCode:
                    case CivilRegistrationStatusCode.LivingGreenland:
                    case CivilRegistrationStatusCode.LivingHeighRoadCodeInGreenland:
                    case CivilRegistrationStatusCode.LivingNoResidence:
                    case CivilRegistrationStatusCode.Disappeared:
                    case CivilRegistrationStatusCode.Departed:
                        return true;
                    default: 
                        return false;
                }
            }
        }
        public string MiddleName { get; set; }
        public virtual Guid PersonStatusId { get; set; }
        public int StatusCode { get; set; }
        public string SurName { get; set; }
        public DateTime? SyncDate { get; set; }
        public Guid? AddressId { get; set; }
        public Address Address { get; set; }
        public string ExternalAuthorityParticipantId { get; set; }
        public string F2ExternalId { get; set; }
        public string ParticipantContactDetails { get; set; }
        /// <summary>
        /// Every collection starts empty, so it is not null after construction unless a caller
        /// assigns null.
        /// </summary>
        public List<PersonStatusMeetingParticipationChoiceType> PersonStatusMeetingParticipationChoiceTypes { get; set; } = new List<PersonStatusMeetingParticipationChoiceType>();
        public List<PersonContactDetails> PersonContactDetails { get; set; } = new List<PersonContactDetails>();
        public List<Absence> AbsenceList { get; set; } = new List<Absence>();
        public List<InterviewDeadline> InterviewDeadlineList { get; set; } = new List<InterviewDeadline>();
        public List<PersonStatusUnemploymentEnrollment> EnrollmentList { get; set; } = new List<PersonStatusUnemploymentEnrollment>();
        public List<PersonCategory> PersonCategoryList { get; set; } = new List<PersonCategory>();
        public List<AttributePersonLink> PersonAttributes { get; set; } = new List<AttributePersonLink>();
        public List<PersonGroupPersonStatusLinkRoleType> PersonGroupTypePersonStatusLinkRoleTypes { get; set; } = new List<PersonGroupPersonStatusLinkRoleType>();
        public List<ExternalOperatorReferral> ExternalOperatorReferrals { get; set; } = new List<ExternalOperatorReferral>();
        public List<PersonStatusQuadazaActivityTypeLink> PersonStatusActivities { get; set; } = new List<PersonStatusQuadazaActivityTypeLink>();
        public List<PersonContactGroup> PersonContactGroups { get; set; } = new List<PersonContactGroup>();
        public int FailedLoginAttempts { get; set; }
        public DateTime? LastLoginAttempt { get; set; }
        public bool IsDeleted { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public string ChangedBy { get; set; }
        public DateTime? ChangedTime { get; set; }
        public bool OnlineAccessBlocked { get; set; }
        public string OnlineUserName { get; set; }
        public string OnlinePassword { get; set; }
        public string OnlinePasswordHash { get; set; }
        public string OnlinePasswordSalt { get; set; }
        public bool OnlineAccountActive { get; set; }
        /// <summary>
        /// Any Cpr whose string form is null or empty makes the person anonymous.
        /// </summary>
        public bool IsAnonymous => string.IsNullOrEmpty((string)Cpr);
        public bool? IsAddressProtected { get; set; }
        public bool IsLoadedFromWebservice { get; set; }
        public int? JobcenterId { get; set; }
        public Guid? MunicipalityCodeId { get; set; }
        public MunicipalityCode MunicipalityCode { get; set; }
        public string MitIdUserUuid { get; set; }
        public UnemploymentBenefitsConsumption UnemploymentBenefitsConsumption { get; set; }
        public bool IsEnrolledToCandeno { get; set; }
        public int? GrossBenefitWeeks { get; set; }
        public PersonUnemploymentFundMembership PersonUnemploymentFundMembership { get; set; }

        /// <summary>
        /// Blank or whitespace-only parts are skipped and each kept part gets a trailing space,
        /// which Trim removes at the end. For "Ann", " ", "Berg" the result is "Ann Berg"; with all
        /// three parts blank it is an empty string.
        /// </summary>
        private static string ConstructFullName(string givenName, string middleName, string surName)
        {
            string fullName = string.Empty;
            if (!string.IsNullOrWhiteSpace(givenName)) fullName += $"{givenName} ";
            if (!string.IsNullOrWhiteSpace(middleName)) fullName += $"{middleName} ";
            if (!string.IsNullOrWhiteSpace(surName)) fullName += surName;
            return fullName.Trim();
        }

        /// <summary>
        /// Splits off the last four characters and joins the two parts with a hyphen, so
        /// "ABCDEFGHIJ" becomes "ABCDEF-GHIJ". The input must be at least four characters long or
        /// Substring throws ArgumentOutOfRangeException; null throws NullReferenceException.
        /// </summary>
        public static string FormatCivilRegistrationIdentifier(string civilRegistrationIdentifier)
        {
            return string.Format(
            "{0}-{1}",
            civilRegistrationIdentifier.Substring(0, civilRegistrationIdentifier.Length - 4),
            civilRegistrationIdentifier.Substring(civilRegistrationIdentifier.Length - 4));
        }
    }
}
