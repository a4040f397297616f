/*
 * Maps a task and resource to an external item id and change key; both strings default to empty.
 */
namespace Planner.Domain.Tasks;

using System;

[Serializable]
public class OutlookTaskForResource
{
    public Guid TaskId { get; set; }
    public string ExternalId { get; set; } = string.Empty;
    public string ChangeKey { get; set; } = string.Empty;
    public Guid ResourceId { get; set; }
    public bool IsRecurring { get; set; }
}
