/*
 * Announces an updated conducted meeting by id. The id is given to the only constructor and is
 * also the partition key, matching the created message.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

using Planner.Domain.MessageQueue.Config;

[Serializable]
public class ConductedMeetingUpdated : IPartitionedMessage
{
    public ConductedMeetingUpdated(Guid conductedMeetingId)
    {
        this.ConductedMeetingId = conductedMeetingId;
    }

    public Guid ConductedMeetingId { get; set; }

    public string GetPartitionKey() => this.ConductedMeetingId.ToString();
}
