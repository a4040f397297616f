/*
 * Holds the settings of one self-service booking site for a tenant: its name, icon, login and site
 * type, which columns and subheaders its pages show, and which consent options it offers with
 * their texts. It has no behaviour of its own beyond the default values set at construction.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain
{
    [Serializable]
    public class Microsite
    {
        public Guid Id { get; set; }
        public int TenantId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Status { get; set; }
        public DateTime CreationTime { get; set; }
        public string CreatedBy { get; set; }
        public DateTime ChangedTime { get; set; }
        public string ChangedBy { get; set; }
        public bool IsDeleted { get; set; }
        public string IconBase64 { get; set; }
        public MicrositeLoginTypeEnum? LoginType { get; set; }
        public MicrositeType MicrositeType { get; set; }
        public MicrositeTypeEnum MicrositeTypeEnum { get; set; }
        public bool ShouldMyInformationBeShown { get; set; }
        public MicrositeShowTimeSlotsType ShowTimeSlotsTypeForCommonMeeting { get; set; }
        public bool ShouldShowNonAttendances { get; set; }
        public bool IsEnteringNameForBookingsMandatory { get; set; }
        /// <summary>
        /// Unlike the other bool flags, which start false, the resources and comment columns are
        /// shown unless a caller turns them off.
        /// </summary>
        public bool ShowResourcesColumn { get; set; } = true;
        public bool ShowCommentColumn { get; set; } = true;
        public Guid ColorId { get; set; }
        public Guid DepartmentId { get; set; }
        public bool ShouldProcessesBeEnabled { get; set; }
        public string CategorySubheader { get; set; }
        public string SummarySubheader { get; set; }
        public string ReceiptSubheader { get; set; }
        /// <summary>
        /// Each availability flag pairs with the consent text of the same channel below; the texts
        /// are separate strings and are not cleared when a flag is false.
        /// </summary>
        public bool IsEmailConsentAvailable { get; set; }
        public bool IsSmsConsentAvailable { get; set; }
        public bool IsCustomConsentAvailable { get; set; }
        public string EmailConsentText { get; set; }
        public string SmsConsentText { get; set; }
        public string CustomConsentText { get; set; }
        public bool ShowPersonsWithProcesses { get; set; }
        public Guid? LanguageVariantId { get; set; }
    }
}
