/*
 * Reports the meeting details for one person and meeting, together with the validation messages
 * that failed.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.CommonMeeting;

[Serializable]
public class CommonMeetingValidationSummary
{
    public Guid MeetingId { get; set; }
    /// <summary>
    /// default! leaves these strings null until they are set, while silencing nullable warnings.
    /// </summary>
    public string Cpr { get; set; } = default!;
    public string PersonName { get; set; } = default!;
    public DateTime MeetingStartDate { get; set; }
    public DateTime MeetingEndDate { get; set; }
    public string MeetingName { get; set; } = default!;
    public string? OnlineOfferName { get; set; }
    public List<string> FailedValidationMessages { get; set; }
}
