/*
 * Names a task with the revision log entry id of its update. It is keyed by task id, like the
 * other task messages.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

using Planner.Domain.MessageQueue.Config;

[Serializable]
public class WfpTaskUpdated : IWfpTaskEntry, IPartitionedMessage
{
    public Guid TaskId { get; set; }

    public long RevisionLogEntryId { get; set; }

    public string GetPartitionKey() => this.TaskId.ToString();
}
