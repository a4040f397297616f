/*
 * Carries the task's id, start and end times and resource ids in the message itself. Unlike the
 * other task messages here, it has no partition key.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

[Serializable]
public class WfpTaskHardDeleted : IWfpTaskEntry
{
    public Guid TaskId { get; set; }

    public DateTime StartTime { get; set; }

    public DateTime EndTime { get; set; }

    /// <summary>
    /// Starts as an empty array, not null.
    /// </summary>
    public Guid[] ResourceIds { get; set; } = Array.Empty<Guid>();
}
