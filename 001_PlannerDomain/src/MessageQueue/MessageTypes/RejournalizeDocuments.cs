/*
 * Lists document queue ids. The array starts empty, not null.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

[Serializable]
public class RejournalizeDocuments
{
    public long[] DocumentQueueIds { get; set; } = Array.Empty<long>();
}
