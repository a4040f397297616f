/*
 * Gives one common meeting recurrence an id and a start and end time.
 */
using System;

namespace Planner.Domain.CommonMeeting;

[Serializable]
public class CommonMeetingRecurrence
{
    public Guid RecurrenceId { get; set; }
    public DateTime StartTime { get; set; }
    public DateTime EndTime { get; set; }
}
