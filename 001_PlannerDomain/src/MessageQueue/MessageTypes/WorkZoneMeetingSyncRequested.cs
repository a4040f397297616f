/*
 * Names a task. It is keyed by task id, like the final sync message.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

using Planner.Domain.MessageQueue.Config;

[Serializable]
public class WorkZoneMeetingSyncRequested : IPartitionedMessage
{
    public Guid TaskId { get; set; }

    public string GetPartitionKey() => this.TaskId.ToString();
}
