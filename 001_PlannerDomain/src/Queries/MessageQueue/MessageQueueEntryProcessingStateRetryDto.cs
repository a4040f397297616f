/*
 * Retry state of one message queue entry for one processor: its failure count, its NotBefore time,
 * an optional NotAfter and an exhaustion flag.
 */
using System;
using Planner.Domain.MessageQueue;

namespace Planner.Domain.Queries.MessageQueue;

[Serializable]
public class MessageQueueEntryProcessingStateRetryDto
{
    public long MessageQueueEntryId { get; set; }

    public MessageQueueEntryProcessorEnum MessageQueueEntryProcessor { get; set; }

    public int FailedProcessingAttempts { get; set; }

    public DateTime NotBefore { get; set; }

    public DateTime? NotAfter { get; set; }

    public bool IsExhausted { get; set; }
}
