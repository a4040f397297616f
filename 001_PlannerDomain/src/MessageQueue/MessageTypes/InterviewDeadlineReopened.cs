/*
 * Reports a reopened interview deadline. It is keyed by person status rather than deadline id, so
 * it shares keys with that person's other deadline messages.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

using Planner.Domain.MessageQueue.Config;

[Serializable]
public class InterviewDeadlineReopened : IPartitionedMessage
{
    public Guid InterviewDeadlineId { get; set; }

    public Guid PersonStatusId { get; set; }

    public string GetPartitionKey() => this.PersonStatusId.ToString();
}
