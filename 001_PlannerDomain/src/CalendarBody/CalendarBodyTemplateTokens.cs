/*
 * Placeholder tokens for calendar entry body templates. Each token is its field name wrapped in %%
 * on both sides, so template text containing one can be found by ordinary string search. The
 * fields are static readonly rather than const, so callers read their values from this assembly at
 * run time instead of getting copies at compile time.
 */
namespace Planner.Domain.CalendarBody
{
    public static class CalendarBodyTemplateTokens
    {
        /// <summary>
        /// Field names mix languages and stand as they are. With ordinal string methods such as
        /// Replace, matching is case-sensitive, so a template must use the exact token text.
        /// </summary>
        public static readonly string Indkaldelsesnummer = "%%Indkaldelsesnummer%%";
        public static readonly string SamtaleType = "%%SamtaleType%%";
        public static readonly string TaskTypeVariant = "%%TaskTypeVariant%%";
        public static readonly string Dato = "%%Dato%%";
        public static readonly string StartTid = "%%StartTid%%";
        public static readonly string SlutTid = "%%SlutTid%%";
        public static readonly string TaskID = "%%TaskID%%";
        public static readonly string TaskConduct = "%%TaskConduct%%";
        public static readonly string PhoneContactInformation = "%%PhoneContactInformation%%";
        public static readonly string ReportingTime = "%%ReportingTime%%";
        public static readonly string InterneDeltagere = "%%InterneDeltagere%%";
        public static readonly string OtherInternalParitipants = "%%OtherInternalParitipants%%";
        public static readonly string TaskGroup = "%%TaskGroup%%";
        public static readonly string TaskDescription = "%%TaskDescription%%";
        public static readonly string ExternalBodyInfo = "%%ExternalBodyInfo%%";
        public static readonly string DetailLink = "%%DetailLink%%";
        public static readonly string MomentumLink = "%%MomentumLink%%";
        public static readonly string AdditionalComment = "%%AdditionalComment%%";
        public static readonly string MoedeLokale = "%%MoedeLokale%%";
        public static readonly string AntalDeltagere = "%%AntalDeltagere%%";
        public static readonly string Participants = "%%Participants%%";
        public static readonly string TaskAddress = "%%TaskAddress%%";
        /// <summary>
        /// The closing %% belongs to each token, so %%VideoConferenceLink%% is not a substring of
        /// %%VideoConferenceLinkForCaseworker%%, and replacing one leaves the other intact. The
        /// same holds for Participants and ParticipantsWithCargoLinks.
        /// </summary>
        public static readonly string VideoConferenceLink = "%%VideoConferenceLink%%";
        public static readonly string VideoConferenceLinkForCaseworker = "%%VideoConferenceLinkForCaseworker%%";
        public static readonly string VideoConferenceType = "%%VideoConferenceType%%";
        public static readonly string TaskOrderCaseNumber = "%%TaskOrderCaseNumber%%";
        public static readonly string TaskOrderRecordNumber = "%%TaskOrderRecordNumber%%";
        public static readonly string BookingIds = "%%BookingIds%%";
        public static readonly string ParticipantsWithCargoLinks = "%%ParticipantsWithCargoLinks%%";
        public static readonly string CreateConductedMeetingLink = "%%CreateConductedMeetingLink%%";
    }
}
