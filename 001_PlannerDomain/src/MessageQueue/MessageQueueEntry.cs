using System;
using System.Collections.Generic;

namespace Planner.Domain.MessageQueue
{
  /// <summary>
  /// MessageQueueEntries are for instance entered from Wfp & Outlook (MessageQueueEntryProcessorEnum) to execute
  /// specific logic in the order of event.
  /// </summary>
  [Serializable]
  public class MessageQueueEntry
  {
    /// <summary>
    /// 64-bit key, so the id range will not run out on a busy queue.
    /// </summary>
    public Int64 MessageQueueEntryId { get; set; }

    /// <summary>
    /// The logic that this field contains is managed through this type as it has knowledge of this table.
    /// Do not go look in the Planner.Api.Application, that is wrong.
    /// </summary>
    public string Body { get; set; }

    /// <summary>
    /// The SourceSystem tells the downstream processor whether the entry comes
    /// from the Nem-jobindsats-system,The Ø Outlook-sync-system or another.
    /// </summary>
    public MessageQueueEntryType MessageQueueEntryType { get; set; }

    /// <summary>
    /// Each incoming MessageQueueEntry should be related to the tenant to match upstream with.
    /// </summary>
    public int TenantId { get; set; }

    /// <summary>
    /// Each MessageQueueEntry can have more than one MessageQueueEntryProcessingState, which is the database mapping of (MessageQueueEntryProcessorEnum).
    /// </summary>
    public List<MessageQueueEntryProcessingState> MessageQueueEntryProcessingStates { get; set; }
  }
}
