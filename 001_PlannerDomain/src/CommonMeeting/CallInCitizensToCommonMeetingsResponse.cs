/*
 * Totals the successful and failed bookings from calling citizens in to common meetings, alongside
 * a list of per-meeting validation summaries.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.CommonMeeting;

[Serializable]
public class CallInCitizensToCommonMeetingsResponse
{
    public int TotalSuccessfulBookings { get; set; }
    public int TotalFailedBookings { get; set; }
    public List<CommonMeetingValidationSummary> CommonMeetingValidationSummaries { get; set; }
}
