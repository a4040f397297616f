/*
 * Editable form of a task type: name, color, booking limits, cancellation and rebooking rules with
 * their deadlines, external system link and lock state.
 */
namespace Planner.Domain.TaskTypes;

using System;

[Serializable]
public class TaskTypeViewModel
{
    public string Name { get; set; }
    public Guid? ColorId { get; set; }
    public bool AllowForAutoAssignResourceHardware { get; set; }
    /// <summary>
    /// Nullable at task type level, while the tenant-level flag below is always true or false.
    /// </summary>
    public bool? IsBookingAllowedOnce { get; set; }
    public bool IsBookingAllowedOnceForTenant { get; set; }
    public bool CancellationPossible { get; set; }
    public int? CancellationDeadline { get; set; }
    public bool AcceptRebooking { get; set; }
    public int? DaysToRebook { get; set; }
    public bool RebookingRuleSameResourceAndOffer { get; set; }
    public bool CancellationChangeNoticeOnlyWorkdays { get; set; }
    public bool RebookingChangeNoticeOnlyWorkdays { get; set; }
    /// <summary>
    /// Deadline times are nullable DateTimes kept apart from the nullable integer
    /// CancellationDeadline; the two workday flags above apply to the change notices.
    /// </summary>
    public DateTime? CancellationDeadlineTime { get; set; }
    public DateTime? RebookingDeadlineTime { get; set; }
    public TaskTypeExternalSystemLinkViewModel ExternalSystemLink { get; set; }
    public bool IsLocked { get; set; }
}
