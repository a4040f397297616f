/*
 * Display row for one appointment: name, department, task and recurrence ids, primary and
 * secondary resources, times, rebooking and cancellation options, note and caseworker visibility.
 */
namespace Planner.Domain.Tasks;

using System;
using System.Collections.Generic;
using Planner.Domain.Enums;

[Serializable]
public class AppointmentListItem
{
    public string Name { get; set; }
    public DepartmentItem Department { get; set; }
    public Guid? TaskId { get; set; }
    public ResourceItem PrimaryResource { get; set; }
    /// <summary>
    /// Stored apart from PrimaryResource.Name, so the two values can differ if only one of them is
    /// set.
    /// </summary>
    public string PrimaryResourceName { get; set; }
    public List<ResourceItem> SecondaryResources { get; set; }
    public DateTime StartTime { get; set; }
    public DateTime EndTime { get; set; }
    public Guid? TaskRecurrenceId { get; set; }
    /// <summary>
    /// Nullable, unlike CancellationPossible, so a rebooking choice can be left unset.
    /// </summary>
    public bool? IsRebookingAllowed { get; set; }
    public bool CancellationPossible { get; set; }
    public Guid TaskTypeId { get; set; }
    public string Note { get; set; }
    public bool ShowCaseworker { get; set; }
    public RebookingRuleEnum RebookingRule { get; set; }
}
