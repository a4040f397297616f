/*
 * Serializable result holding the meeting id as a string.
 */
using System;

namespace Planner.Domain.Esdh.WorkZone;

[Serializable]
public class WorkZoneCreateMeetingResponse
{
    public string WorkZoneMeetingId { get; set; }
}
