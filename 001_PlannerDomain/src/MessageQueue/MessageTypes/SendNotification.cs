/*
 * Requests a notification of a given type for a letter event, a task and a set of person statuses.
 * All values are fixed after construction.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;
using System.Collections.Generic;

using Planner.Domain.Enums.Communication;

[Serializable]
public class SendNotification
{
    /// <summary>
    /// The collection is stored as given, so later changes the caller makes to it show through.
    /// </summary>
    public SendNotification(NotificationTypeEnum notificationType, Guid letterEventId, Guid taskId, IReadOnlyCollection<Guid> personStatusIds)
    {
        this.NotificationType = notificationType;
        this.LetterEventId = letterEventId;
        this.TaskId = taskId;
        this.PersonStatusIds = personStatusIds;
    }

    public NotificationTypeEnum NotificationType { get; }

    public Guid LetterEventId { get; }

    public Guid TaskId { get; }

    public IReadOnlyCollection<Guid> PersonStatusIds { get; }
}
