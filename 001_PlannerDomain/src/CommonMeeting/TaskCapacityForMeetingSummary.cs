/*
 * Pairs a task's capacity with its participant count and a list of person status ids.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.CommonMeeting;

[Serializable]
public class TaskCapacityForMeetingSummary
{
    public int TaskCapacity { get; set; }
    public int ParticipantCount { get; set; }
    public List<Guid> PersonStatusIds { get; set; }
}
