/*
 * Names a task group reservation with the revision log entry id of its update. It is keyed by the
 * reservation's id.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

using Planner.Domain.MessageQueue.Config;

[Serializable]
public class WfpTaskGroupReservationUpdated : IWfpTaskGroupReservationEntry, IPartitionedMessage
{
    public Guid TaskGroupReservationId { get; set; }

    public long RevisionLogEntryId { get; set; }

    public string GetPartitionKey() => this.TaskGroupReservationId.ToString();
}
