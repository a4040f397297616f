namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

using Planner.Domain.MessageQueue.Config;

/// <summary>
/// Fact: an <c>InterviewDeadline</c> row was persisted. The message carries the id of the
/// deadline, so downstream subscribers can re-read the row.
/// </summary>
[Serializable]
public class InterviewDeadlineCreated : IPartitionedMessage
{
    public Guid InterviewDeadlineId { get; set; }

    public Guid PersonStatusId { get; set; }

    /// <summary>
    /// Keyed on the person, not the deadline, so this fact is ordered with the other deadline
    /// messages for that person.
    /// </summary>
    public string GetPartitionKey() => this.PersonStatusId.ToString();
}
