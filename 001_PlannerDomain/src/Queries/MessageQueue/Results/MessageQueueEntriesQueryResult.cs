/*
 * Wraps an array of entry state DTOs, which is null unless assigned.
 */
using System;

namespace Planner.Domain.Queries.MessageQueue.Results;

[Serializable]
public class MessageQueueEntriesQueryResult
{
    public MessageQueueEntryProcessingStateDto[] MessageQueueEntryDtos { get; set; }
}
