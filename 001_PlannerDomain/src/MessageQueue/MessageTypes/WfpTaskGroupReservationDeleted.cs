/*
 * Names a task group reservation. It is keyed by the reservation's id, matching the create and
 * update messages.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

using Planner.Domain.MessageQueue.Config;

[Serializable]
public class WfpTaskGroupReservationDeleted : IWfpTaskGroupReservationEntry, IPartitionedMessage
{
    public Guid TaskGroupReservationId { get; set; }

    public string GetPartitionKey() => this.TaskGroupReservationId.ToString();
}
