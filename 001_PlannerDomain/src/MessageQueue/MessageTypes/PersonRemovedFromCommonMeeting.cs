/*
 * Reports a person status link removed from a meeting task. It is keyed by task id, like the add
 * message.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

using Planner.Domain.MessageQueue.Config;

[Serializable]
public class PersonRemovedFromCommonMeeting : IPartitionedMessage
{
    public Guid TaskPersonStatusLinkId { get; set; }

    public Guid TaskId { get; set; }

    public string GetPartitionKey() => this.TaskId.ToString();
}
