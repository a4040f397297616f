using System;

namespace Planner.Domain.MessageQueue
{
  /// <summary>
  /// Processing progress of one entry for one processor.
  /// </summary>
  [Serializable]
  public class MessageQueueEntryProcessingState
  {
    public Int64 MessageQueueEntryProcessingStateId { get; set; }
    public Int64 MessageQueueEntryId { get; set; }
    public MessageQueueEntry MessageQueueEntry { get; set; }

    /// <summary>
    /// There are more than one way to process MessageQueueEntries. For instance the content
    /// may need to be stored in more than one database. 
    /// </summary>
    public MessageQueueEntryProcessorEnum MessageQueueEntryProcessor { get; set; }
    public bool IsProcessed { get; set; }
    /// <summary>
    /// NotBefore and NotAfter bound when processing may run; a null NotAfter sets no upper bound.
    /// </summary>
    public DateTime NotBefore { get; set; }
    public DateTime? NotAfter { get; set; }

    /// <summary>
    /// There is a max of failed tries, known in the code as MaximumNumberOfFailedProcessingAttempts
    /// </summary>
    public Int32 FailedProcessingAttempts { get; set; }

    /// <summary>
    /// Elapsed processing time in milliseconds.
    /// </summary>
    public Int64 ProcessingTimeInMilliseconds { get; set; }
  }
}
