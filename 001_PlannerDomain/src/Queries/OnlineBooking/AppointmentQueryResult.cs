/*
 * Read-only view of one booked appointment for online booking, with department, task, resource,
 * times, note and the cancellation and rebooking options, all supplied through the constructor.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain.Queries.OnlineBooking;

[Serializable]
public class AppointmentQueryResult
{
    /// <summary>
    /// Parameter order differs from property order, so positional callers must follow this list,
    /// where note comes before taskRecurrenceId and responsibleResourceName.
    /// </summary>
    public AppointmentQueryResult(
        string departmentName,
        string taskName,
        string onlineDescription,
        DateTime startTime,
        DateTime endTime,
        int durationInMinutes,
        string note,
        Guid? taskRecurrenceId,
        string responsibleResourceName,
        bool isResponsibleResourceHardware,
        bool isCancellationAllowed,
        bool isRebookingAllowed,
        RebookingRuleEnum rebookingRule,
        bool isCommonMeeting,
        Guid? taskGroupId)
    {
        DepartmentName = departmentName;
        TaskName = taskName;
        OnlineDescription = onlineDescription;
        StartTime = startTime;
        EndTime = endTime;
        // Stored as given and not computed from StartTime and EndTime, so 10:00 to 10:30 with 45
        // passed keeps 45.
        DurationInMinutes = durationInMinutes;
        Note = note;
        TaskRecurrenceId = taskRecurrenceId;
        ResponsibleResourceName = responsibleResourceName;
        IsResponsibleResourceHardware = isResponsibleResourceHardware;
        IsCancellationAllowed = isCancellationAllowed;
        IsRebookingAllowed = isRebookingAllowed;
        RebookingRule = rebookingRule;
        IsCommonMeeting =  isCommonMeeting;
        TaskGroupId = taskGroupId;
    }

    public string DepartmentName { get; }

    public string TaskName { get; }

    public string ResponsibleResourceName { get; }

    public bool IsResponsibleResourceHardware { get; }

    public string OnlineDescription { get; }

    public DateTime StartTime { get; }

    public DateTime EndTime { get; }

    public int DurationInMinutes { get; }

    public string Note { get; }

    /// <summary>
    /// Nullable, like TaskGroupId, so either may be absent.
    /// </summary>
    public Guid? TaskRecurrenceId { get; }

    public bool IsCancellationAllowed { get; }

    public bool IsRebookingAllowed { get; }

    public RebookingRuleEnum RebookingRule { get; }

    /// <summary>
    /// The only property with a setter, so it can change after construction while the others
    /// cannot.
    /// </summary>
    public bool IsCommonMeeting { get; set; }
    public Guid? TaskGroupId { get; }
}
