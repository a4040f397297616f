/*
 * Requests a notification for one person status moved from an old task to a new one, with a letter
 * event and a type, all read-only.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

using Planner.Domain.Enums.Communication;

[Serializable]
public class SendPersonMovedNotification
{
    /// <summary>
    /// The parameter order differs from SendNotification: type first, then old task, new task,
    /// person status and letter event. All but the first are Guids, so swaps still compile.
    /// </summary>
    public SendPersonMovedNotification(
        NotificationTypeEnum notificationType,
        Guid oldTaskId,
        Guid newTaskId,
        Guid personStatusId,
        Guid letterEventId)
    {
        this.OldTaskId = oldTaskId;
        this.NewTaskId = newTaskId;
        this.PersonStatusId = personStatusId;
        this.LetterEventId = letterEventId;
        this.NotificationType = notificationType;
    }

    public NotificationTypeEnum NotificationType { get; }

    public Guid OldTaskId { get; }

    public Guid NewTaskId { get; }

    public Guid PersonStatusId { get; }

    public Guid LetterEventId { get; }
}
