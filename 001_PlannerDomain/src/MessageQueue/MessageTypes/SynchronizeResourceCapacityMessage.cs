/*
 * Requests a capacity sync for one resource on one date. It is partitioned by resource.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

using Planner.Domain.MessageQueue.Config;

[Serializable]
public class SynchronizeResourceCapacityMessage : IPartitionedMessage, IDeduplicatableMessage
{
    public Guid ResourceId { get; set; }

    public DateTime Date { get; set; }

    public string GetPartitionKey() => this.ResourceId.ToString();

    /// <summary>
    /// The format keeps only year, month and day, so two messages for one resource at different
    /// times on the same day give the same key.
    /// </summary>
    public string GetDeduplicationKey() => $"rc-sync:{this.ResourceId}:{this.Date:yyyy-MM-dd}";
}
