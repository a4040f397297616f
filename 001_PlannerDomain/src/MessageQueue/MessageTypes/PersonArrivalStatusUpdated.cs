/*
 * Applies one arrival status to several person status links on a task. It is keyed by task id.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;
using System.Collections.Generic;

using Planner.Domain.Enums;
using Planner.Domain.MessageQueue.Config;

[Serializable]
public class PersonArrivalStatusUpdated : IPartitionedMessage
{
    /// <summary>
    /// Stores the given list as is, so later changes to the caller's list show in the message.
    /// </summary>
    public PersonArrivalStatusUpdated(Guid taskId, List<Guid> taskPersonStatusLinkIds, ArrivalStatusEnum arrivalStatus)
    {
        this.TaskId = taskId;
        this.TaskPersonStatusLinkIds = taskPersonStatusLinkIds;
        this.ArrivalStatus = arrivalStatus;
    }

    public Guid TaskId { get; set; }

    public List<Guid> TaskPersonStatusLinkIds { get; set; }

    public ArrivalStatusEnum ArrivalStatus { get; set; }

    public string GetPartitionKey() => this.TaskId.ToString();
}
