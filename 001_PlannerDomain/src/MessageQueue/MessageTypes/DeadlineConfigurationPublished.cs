/*
 * Reports a published deadline configuration. Its id is the partition key, shared with the updated
 * and deleted messages for the same configuration.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

using Planner.Domain.MessageQueue.Config;

[Serializable]
public class DeadlineConfigurationPublished : IPartitionedMessage
{
    public Guid TaskTypeVariantDeadlineConfigurationId { get; set; }

    public string GetPartitionKey() => this.TaskTypeVariantDeadlineConfigurationId.ToString();
}
