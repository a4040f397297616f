namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

using Planner.Domain.MessageQueue.Config;

/// <summary>
/// Per-person intent: create an interview deadline for the given
/// configuration.
/// </summary>
[Serializable]
public class CreateInterviewDeadlineForConfiguration : IPartitionedMessage
{
    public Guid PersonStatusId { get; set; }

    public Guid TaskTypeVariantDeadlineConfigurationId { get; set; }

    /// <summary>
    /// Partitioned per person, not per configuration, so this keeps order with the other per-person
    /// deadline messages.
    /// </summary>
    public string GetPartitionKey() => this.PersonStatusId.ToString();
}
