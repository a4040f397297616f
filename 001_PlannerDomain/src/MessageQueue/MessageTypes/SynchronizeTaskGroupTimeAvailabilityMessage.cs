/*
 * Requests a time availability sync for a task group over a run of weeks. It is partitioned by
 * task group, and it yields one deduplication key per week.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;
using System.Collections.Generic;
using System.Linq;

using Planner.Domain.MessageQueue.Config;

[Serializable]
public class SynchronizeTaskGroupTimeAvailabilityMessage : IPartitionedMessage
{
    public Guid TaskGroupId { get; set; }

    public DateTime StartOfWeek { get; set; }

    public int NumberOfWeeks { get; set; }

    public string GetPartitionKey() => this.TaskGroupId.ToString();

    /// <summary>
    /// Returns one key per week. For example, NumberOfWeeks 3 gives keys for StartOfWeek plus 0, 7
    /// and 14 days. Zero gives an empty list, and a negative count makes Enumerable.Range throw.
    /// </summary>
    public IReadOnlyList<string> GetWeekDeduplicationKeys()
    {
        return Enumerable
            .Range(0, this.NumberOfWeeks)
            .Select(i => $"tgta-week:{this.TaskGroupId}:{this.StartOfWeek.AddDays(7 * i):yyyy-MM-dd}")
            .ToList();
    }
}
