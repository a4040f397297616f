/*
 * Has the same shape as SendNotification but names a task order instead of a task. All values are
 * fixed after construction.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;
using System.Collections.Generic;

using Planner.Domain.Enums.Communication;

[Serializable]
public class SendTaskOrderNotification
{
    /// <summary>
    /// The person status collection is stored as given, so later changes the caller makes to it
    /// show through.
    /// </summary>
    public SendTaskOrderNotification(NotificationTypeEnum notificationType, Guid letterEventId, Guid taskOrderId, IReadOnlyCollection<Guid> personStatusIds)
    {
        this.NotificationType = notificationType;
        this.LetterEventId = letterEventId;
        this.TaskOrderId = taskOrderId;
        this.PersonStatusIds = personStatusIds;
    }

    public NotificationTypeEnum NotificationType { get; }

    public Guid LetterEventId { get; }

    public Guid TaskOrderId { get; }

    public IReadOnlyCollection<Guid> PersonStatusIds { get; }
}
