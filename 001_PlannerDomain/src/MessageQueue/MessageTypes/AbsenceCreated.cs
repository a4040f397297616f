using System;
using Planner.Domain.MessageQueue.Config;

namespace Planner.Domain.MessageQueue.MessageTypes
{
  /// <summary>
  /// A queue message type indicating that a new absence has been created.
  /// </summary>
  [Serializable]
  public class AbsenceCreated : IPartitionedMessage
  {
    /// <summary>
    /// Absence-created message partitioned by person.
    /// </summary>
    public Guid PersonStatusId { get; set; }

    public Guid AbsenceId { get; set; }
    /// <summary>
    /// Same person means same key, so messages for one person stay in order.
    /// </summary>
    public string GetPartitionKey()
    {
      return this.PersonStatusId.ToString();
    }
  }
}
