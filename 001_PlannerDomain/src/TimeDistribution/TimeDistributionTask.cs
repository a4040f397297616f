/*
 * A task as used in time distribution: ids, times, reporting time, resource ids and person status
 * links, with derived absent and external flags.
 */
namespace Planner.Domain.TimeDistribution;

using System;
using System.Collections.Generic;
using Planner.Domain.Constants;

[Serializable]
public class TimeDistributionTask
{
    /// <summary>
    /// Both lists start empty, not null.
    /// </summary>
    public TimeDistributionTask()
    {
        ResourceIds = [];
        TaskPersonStatusLinks = [];
    }

    public Guid TaskId { get; set; }
    public Guid TaskTypeId { get; set; }
    public DateTime StartTime { get; set; }
    public DateTime EndTime { get; set; }
    public TimeSpan ReportingTime { get; set; }
    /// <summary>
    /// Both flags are worked out on each read by comparing TaskTypeId with constants in TaskType,
    /// so changing TaskTypeId changes them.
    /// </summary>
    public bool IsAbsentTask => TaskTypeId == TaskType.AbsentTaskTypeId;
    public bool IsOutlookTask => TaskTypeId == TaskType.ExternalTaskTypeID;
    public List<Guid> ResourceIds { get; set; }
    public List<TimeDistributionTaskPersonStatusLink> TaskPersonStatusLinks { get; set; }
}
