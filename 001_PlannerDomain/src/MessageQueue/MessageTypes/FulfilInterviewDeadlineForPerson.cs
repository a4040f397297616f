namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

using Planner.Domain.MessageQueue.Config;

/// <summary>
/// Per-person intent: generate the interview deadline chain for the given TPSL anchor and
/// variant. Partition on PersonStatusId for per-person ordering.
/// </summary>
[Serializable]
public class FulfilInterviewDeadlineForPerson : IPartitionedMessage
{
    public Guid PersonStatusId { get; set; }

    public Guid TaskPersonStatusLinkId { get; set; }

    public Guid TaskTypeId { get; set; }

    public Guid? TaskTypeVariantId { get; set; }

    public DateTime TaskStartTime { get; set; }

    /// <summary>
    /// Keyed like the other interview-deadline messages for one person, so they run in order.
    /// </summary>
    public string GetPartitionKey() => this.PersonStatusId.ToString();
}
