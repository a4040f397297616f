/*
 * Reports a booking inserted for a task person status link at a given time. It is keyed by that
 * link id.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

using Planner.Domain.MessageQueue.Config;

[Serializable]
public class FstyrBookingInserted : IPartitionedMessage
{
    public Guid TaskPersonStatusLinkId { get; set; }

    public DateTime InsertTime { get; set; }

    public string GetPartitionKey() => this.TaskPersonStatusLinkId.ToString();
}
