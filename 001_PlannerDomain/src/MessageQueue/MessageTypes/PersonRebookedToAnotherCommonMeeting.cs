/*
 * Moves a person status link from one meeting task to another.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

using Planner.Domain.MessageQueue.Config;

[Serializable]
public class PersonRebookedToAnotherCommonMeeting : IPartitionedMessage
{
    public Guid TaskPersonStatusLinkId { get; set; }

    public Guid NewTaskId { get; set; }

    public Guid OldTaskId { get; set; }

    /// <summary>
    /// Keyed by the old task, so it falls in with other messages keyed on that task rather than the
    /// new one.
    /// </summary>
    public string GetPartitionKey() => this.OldTaskId.ToString();
}
