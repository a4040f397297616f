/*
 * Describes an event by its EventType, its optional task, group reservation and resource ids, and
 * its recurring and deleted flags.
 */
using System;

namespace Planner.Domain.Queries.ExternalEvents;

[Serializable]
public class GetOutlookEventInformationQueryResult
{
    public EventType Type { get; set; }

    public Guid? TaskId { get; set; }
    
    public Guid? TaskGroupReservationId { get; set; }

    public Guid? ResourceId { get; set; }

    public bool IsRecurring { get; set; }

    public bool IsDeleted { get; set; }

    public enum EventType
    {
        /// <summary>
        /// First member, so a new instance's Type reads Unknown until it is set.
        /// </summary>
        Unknown,
        OutlookTask,
        WfpTask,
        TaskGroupReservation
    }
}
