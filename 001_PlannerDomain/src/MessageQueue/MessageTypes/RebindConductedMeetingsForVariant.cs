namespace Planner.Domain.MessageQueue.MessageTypes;

using System;
using System.Collections.Generic;

using Planner.Domain.MessageQueue.Config;

/// <summary>
/// Variant-change intent: re-scope existing conducted meetings for the person-status
/// to the given variant.
/// </summary>
[Serializable]
public class RebindConductedMeetingsForVariant : IPartitionedMessage
{
    public Guid PersonStatusId { get; set; }

    public Guid TaskTypeVariantId { get; set; }

    /// <summary>
    /// Defaults to empty, meaning no configuration is excluded.
    /// </summary>
    public IReadOnlyList<Guid> ExcludedConfigurationIds { get; set; } = new List<Guid>();

    /// <summary>
    /// Keyed per person, matching the deadline messages for that person.
    /// </summary>
    public string GetPartitionKey() => this.PersonStatusId.ToString();
}
