/*
 * Describes moving one booked task to a new start and end time, with the notification types to
 * send, the calling client application and a note text.
 */
using System;
using Planner.Domain.Enums;
using Planner.Domain.Enums.Communication;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class MoveBookingRequest
    {
        public Guid TaskId { get; set; }
        public DateTime NewStartTime { get; set; }
        public DateTime NewEndTime { get; set; }
        public NotificationTypeEnum ChosenNotificationTypes { get; set; }
        public ClientApplicationEnum ClientApplicationName { get; set; }
        public string NoteText { get; set; }
    }
}
