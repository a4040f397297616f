/*
 * Names a task. It is keyed by task id, like the created, updated and deleted messages.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

using Planner.Domain.MessageQueue.Config;

[Serializable]
public class WfpTaskCalled : IWfpTaskEntry, IPartitionedMessage
{
    public Guid TaskId { get; set; }

    public string GetPartitionKey() => this.TaskId.ToString();
}
