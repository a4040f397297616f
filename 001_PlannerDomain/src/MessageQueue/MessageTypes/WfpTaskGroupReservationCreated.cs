/*
 * Names a task group reservation. It is keyed by the reservation's id, so create, update and
 * delete messages for it share a key.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

using Planner.Domain.MessageQueue.Config;

[Serializable]
public class WfpTaskGroupReservationCreated : IWfpTaskGroupReservationEntry, IPartitionedMessage
{
    public Guid TaskGroupReservationId { get; set; }

    public string GetPartitionKey() => this.TaskGroupReservationId.ToString();
}
