/*
 * Names a task. It is keyed by task id, like the sync request message.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

using Planner.Domain.MessageQueue.Config;

[Serializable]
public class WorkZoneMeetingFinalSyncDue : IPartitionedMessage
{
    public Guid TaskId { get; set; }

    public string GetPartitionKey() => this.TaskId.ToString();
}
