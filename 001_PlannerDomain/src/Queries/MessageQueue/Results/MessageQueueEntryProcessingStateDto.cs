/*
 * Serializable state of a queued message: id, processor, raw string body, entry type, failure
 * count, creator, NotBefore/NotAfter window and tenant id.
 */
using System;
using Planner.Domain.MessageQueue;
using Planner.Domain.Queries.MessageQueue;

namespace Planner.Domain.Queries.MessageQueue.Results;

[Serializable]
public class MessageQueueEntryProcessingStateDto
{
    public long MessageQueueEntryId { get; set; }

    public MessageQueueEntryProcessorEnum MessageQueueEntryProcessor { get; set; }

    public string Body { get; set; }

    public MessageQueueEntryType MessageQueueEntryType { get; set; }

    public int FailedProcessingAttempts { get; set; }

    public string CreatedBy { get; set; }

    public DateTime NotBefore { get; set; }

    /// <summary>
    /// Nullable, unlike NotBefore, which always holds a value.
    /// </summary>
    public DateTime? NotAfter { get; set; }

    public int TenantId { get; set; }
}
