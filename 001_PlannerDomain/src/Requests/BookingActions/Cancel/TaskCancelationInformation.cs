/*
 * Bundles the cause id, note text, notification types and trigger for cancelling a task. Only
 * NotificationType has a public setter, so it can change after construction while the other three
 * stay as given.
 */
using System;
using Planner.Domain.Enums.Communication;
using Planner.Domain.Enums.OnlineBooking;

namespace Planner.Domain.Requests.BookingActions.Cancel
{
    [Serializable]
    public class TaskCancelationInformation
    {
        public Guid TaskCancelationCauseId { get; }
        public string NoteContentForCancelation { get; }
        public NotificationTypeEnum NotificationType { get; set; }
        public BookingActionTriggerEnum ActionTrigger { get; }

        public TaskCancelationInformation(Guid taskCancelationCauseId, string noteContentForCancelation,
            NotificationTypeEnum notificationType, BookingActionTriggerEnum actionTrigger)
        {
            TaskCancelationCauseId = taskCancelationCauseId;
            NoteContentForCancelation = noteContentForCancelation;
            NotificationType = notificationType;
            ActionTrigger = actionTrigger;
        }
    }
}
