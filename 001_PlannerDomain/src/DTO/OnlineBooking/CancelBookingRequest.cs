/*
 * Input for cancelling a booking. The participant link is fixed at construction, while the cause
 * type, the citizen's cause text and the by-link flag are set afterwards.
 */
using System;

namespace Planner.Domain.DTO.OnlineBooking
{
    [Serializable]
    public class CancelBookingRequest
    {
        public CancelBookingRequest(TaskPersonStatusLink taskPersonStatusLink)
        {
            this.TaskPersonStatusLink = taskPersonStatusLink;
        }

        public TaskPersonStatusLink TaskPersonStatusLink { get; }

        public TaskCancellationCauseType TaskCancellationCauseType { get; set; }

        public string CitizenCancelCause { get; set; }

        public bool IsBookingCancellationByLink { get; set; }
    }
}
