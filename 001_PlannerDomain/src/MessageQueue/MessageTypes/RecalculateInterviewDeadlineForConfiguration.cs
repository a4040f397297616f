namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

using Planner.Domain.MessageQueue.Config;

/// <summary>
/// Per-configuration fan-out: deterministic chain recalculation for the given configuration
/// after a Create/Update.
/// </summary>
[Serializable]
public class RecalculateInterviewDeadlineForConfiguration : IPartitionedMessage
{
    public Guid PersonStatusId { get; set; }

    public Guid TaskTypeVariantDeadlineConfigurationId { get; set; }

    /// <summary>
    /// Keyed on the person, not the configuration, so recalculations for one person run one at a
    /// time.
    /// </summary>
    public string GetPartitionKey() => this.PersonStatusId.ToString();
}
