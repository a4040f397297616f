using System;
using Planner.Domain.MessageQueue.Config;

namespace Planner.Domain.MessageQueue.MessageTypes
{
  /// <summary>
  /// A queue message type notifying services that an absence should be removed.
  /// </summary>
  [Serializable]
  public class AbsenceRemoved : IPartitionedMessage, IParkableMessage
  {
    /// <summary>
    /// Parkable removal message partitioned by person.
    /// </summary>
    public Guid PersonStatusId { get; set; }

    public Guid AbsenceId { get; set; }

    /// <summary>
    /// Matches AbsenceCreated's key so creation and removal for one person stay in order.
    /// </summary>
    public string GetPartitionKey()
    {
      return this.PersonStatusId.ToString();
    }
  }
}
