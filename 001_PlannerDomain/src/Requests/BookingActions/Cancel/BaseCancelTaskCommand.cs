/*
 * Abstract base for cancel commands, sharing the cancellation cause, note text, notification
 * types, trigger and external system. Setters are protected, so only derived classes can fill
 * them.
 */
using System;
using Planner.Domain.Enums;
using Planner.Domain.Enums.Communication;
using Planner.Domain.Enums.OnlineBooking;

namespace Planner.Domain.Requests.BookingActions.Cancel
{
    [Serializable]
    public abstract class BaseCancelTaskCommand
    {
        public Guid TaskCancellationCauseId { get; protected set; }
        public string NoteContent { get; protected set; }
        public NotificationTypeEnum NotificationEnum { get; protected set; }
        public BookingActionTriggerEnum BookingActionTrigger { get; protected set; }
        public ExternalSystemEnum ExternalSystemEnum { get; protected set; }
    }
}
