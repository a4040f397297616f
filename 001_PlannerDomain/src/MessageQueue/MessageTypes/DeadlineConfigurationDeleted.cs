/*
 * Reports a deleted deadline configuration with its variant and cascade ids. It is keyed by
 * configuration id, like the published and updated messages.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;
using System.Collections.Generic;

using Planner.Domain.MessageQueue.Config;

[Serializable]
public class DeadlineConfigurationDeleted : IPartitionedMessage
{
    public Guid TaskTypeVariantDeadlineConfigurationId { get; set; }

    public Guid TaskTypeVariantId { get; set; }

    /// <summary>
    /// Defaults to an empty list, so a message without cascades still has a non-null collection.
    /// </summary>
    public IReadOnlyList<Guid> CascadeIds { get; set; } = new List<Guid>();

    public string GetPartitionKey() => this.TaskTypeVariantDeadlineConfigurationId.ToString();
}
