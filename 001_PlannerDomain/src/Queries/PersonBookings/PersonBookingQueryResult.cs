/*
 * Person booking view made from the sibling PersonBookings types: task, times, resource, status,
 * variant, location, group, conduct, video conference, rebooking and cancellation details.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain.Queries.PersonBookings;

[Serializable]
public class PersonBookingQueryResult
{
    public Guid BookingId { get; set; }

    public Guid TaskId { get; set; }

    public string Name { get; set; }

    public DateTime StartTime { get; set; }

    public DateTime EndTime { get; set; }

    public bool ShowCaseWorker { get; set; }

    /// <summary>
    /// TaskType, Resource and TaskStatus resolve to this namespace's own classes, not to same-named
    /// types elsewhere.
    /// </summary>
    public TaskType TaskType { get; set; }

    public Resource Resource { get; set; }

    public TaskStatus TaskStatus { get; set; }

    public CalculatedTaskStatusEnum CalculatedTaskStatus { get; set; }

    public TaskTypeVariant TaskTypeVariant { get; set; }

    public Location Location { get; set; }

    public TaskGroup TaskGroup { get; set; }

    public TaskConduct TaskConduct { get; set; }

    public VideoConference VideoConference { get; set; }

    /// <summary>
    /// MessageForCaseWorker and BookingMessageForCaseworker are separate strings and are set
    /// independently.
    /// </summary>
    public string MessageForCaseWorker { get; set; }

    public RebookingDetails Rebooking { get; set; }

    public CancellationDetails Cancellation { get; set; }

    public string BookingMessageForCaseworker { get; set; }
}
