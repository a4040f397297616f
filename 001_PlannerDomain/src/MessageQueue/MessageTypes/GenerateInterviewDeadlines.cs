/*
 * Requests interview deadlines for one person status. The id is fixed at construction and is also
 * the partition key.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

using Planner.Domain.MessageQueue.Config;

[Serializable]
public class GenerateInterviewDeadlines : IPartitionedMessage
{
    public GenerateInterviewDeadlines(Guid personStatusId)
    {
        this.PersonStatusId = personStatusId;
    }

    public Guid PersonStatusId { get; }

    public string GetPartitionKey() => this.PersonStatusId.ToString();
}
