/*
 * Carries a caseworker's cancellation of a task: the cause type, an optional note, the calling
 * client application, the notification type value and whether the task series is cancelled too.
 */
using Planner.Domain.Enums;
using Planner.Domain.Enums.Communication;
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class CancelBookingByCaseworkerRequest
    {
        public Guid TaskId { get; set; }
        public Guid TaskCancellationCauseTypeId { get; set; }
        public string NoteContent { get; set; }
        public ClientApplicationEnum ClientApplicationName { get; set; }
        public NotificationTypeEnum NotificationTypes { get; set; }
        public bool CancelTaskSeries { get; set; }
    }
}
