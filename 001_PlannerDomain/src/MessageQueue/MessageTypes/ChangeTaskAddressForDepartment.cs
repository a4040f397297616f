/*
 * Carries a task's new address id and a notify flag. It is partitioned by the task id, so all
 * messages for one task return one key.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

using Planner.Domain.MessageQueue.Config;

[Serializable]
public class ChangeTaskAddressForDepartment : IPartitionedMessage
{
    public Guid TaskId { get; set; }

    public Guid NewAddressId { get; set; }

    public bool NotifyCitizensAboutAddress { get; set; }

    public string GetPartitionKey() => this.TaskId.ToString();
}
