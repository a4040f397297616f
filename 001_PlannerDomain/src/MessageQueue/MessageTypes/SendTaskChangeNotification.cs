/*
 * Requests a task change notification. It carries the resource ids and service personnel resource
 * ids from before the update, plus optionally one person to notify.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;
using System.Collections.Generic;

using Planner.Domain.Enums.Communication;

[Serializable]
public class SendTaskChangeNotification
{
    /// <summary>
    /// Both collections are stored as given rather than copied, so later changes the caller makes
    /// to them show through. Guid arguments in a swapped order still compile.
    /// </summary>
    public SendTaskChangeNotification(
        Guid taskId,
        Guid letterEventId,
        NotificationTypeEnum notificationType,
        IReadOnlyCollection<Guid> servicePersonnelResourceIdsBeforeUpdate,
        IReadOnlyCollection<Guid> resourceIdsBeforeUpdate,
        Guid? personForNotification = null)
    {
        this.TaskId = taskId;
        this.LetterEventId = letterEventId;
        this.NotificationType = notificationType;
        this.ServicePersonnelResourceIdsBeforeUpdate = servicePersonnelResourceIdsBeforeUpdate;
        this.ResourceIdsBeforeUpdate = resourceIdsBeforeUpdate;
        this.PersonForNotification = personForNotification;
    }

    public Guid TaskId { get; }

    public Guid LetterEventId { get; }

    public NotificationTypeEnum NotificationType { get; }

    public IReadOnlyCollection<Guid> ServicePersonnelResourceIdsBeforeUpdate { get; }

    public IReadOnlyCollection<Guid> ResourceIdsBeforeUpdate { get; }

    /// <summary>
    /// Null when the constructor's optional argument is left out.
    /// </summary>
    public Guid? PersonForNotification { get; }
}
