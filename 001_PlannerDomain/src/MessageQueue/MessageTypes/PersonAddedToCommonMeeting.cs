/*
 * Reports a person status link added to a meeting task. It is keyed by the task, so add and remove
 * messages for one task share a key.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

using Planner.Domain.MessageQueue.Config;

[Serializable]
public class PersonAddedToCommonMeeting : IPartitionedMessage
{
    public Guid TaskPersonStatusLinkId { get; set; }

    public Guid TaskId { get; set; }

    public string GetPartitionKey() => this.TaskId.ToString();
}
