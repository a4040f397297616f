/*
 * Immutable call-up input holding the whole Task and the notification types to use. Leaving out
 * the argument selects NotificationTypeEnum.All.
 */
using System;
using Planner.Domain.Enums.Communication;

namespace Planner.Domain.Requests.BookingActions.CallUp
{
    [Serializable]
    public class CallUpWithoutPremergedRequest
    {
        public Domain.Task Task { get; }
        public NotificationTypeEnum NotificationTypes { get; }

        public CallUpWithoutPremergedRequest(Domain.Task task, NotificationTypeEnum notificationTypes = NotificationTypeEnum.All)
        {
            Task = task;
            NotificationTypes = notificationTypes;
        }
    }
}
