/*
 * List row for a task type, with its lock state, cancellation and rebooking rules, and an optional
 * external system link.
 */
namespace Planner.Domain.TaskTypes;

using System;

[Serializable]
public class TaskTypeListItem
{
    public Guid TaskTypeId { get; set; }
    public string Name { get; set; }
    public bool IsLocked { get; set; }
    public bool CancellationPossible { get; set; }
    /// <summary>
    /// CancellationDeadline and DaysToRebook are nullable, so an unset rule stays distinct from
    /// zero.
    /// </summary>
    public int? CancellationDeadline { get; set; }
    public bool AcceptRebooking { get; set; }
    public int? DaysToRebook { get; set; }
    public bool RebookingRuleSameResourceAndOffer { get; set; }
    public TaskTypeExternalSystemLinkViewModel ExternalSystemLink { get; set; }
}
