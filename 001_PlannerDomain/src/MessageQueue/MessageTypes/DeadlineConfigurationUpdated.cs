/*
 * Reports an updated deadline configuration with the revision log entry id of the change. It is
 * keyed by configuration id, like the published and deleted messages.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

using Planner.Domain.MessageQueue.Config;

[Serializable]
public class DeadlineConfigurationUpdated : IPartitionedMessage
{
    public Guid TaskTypeVariantDeadlineConfigurationId { get; set; }

    public long RevisionLogEntryId { get; set; }

    public string GetPartitionKey() => this.TaskTypeVariantDeadlineConfigurationId.ToString();
}
