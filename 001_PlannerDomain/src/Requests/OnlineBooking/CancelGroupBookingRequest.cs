/*
 * Input for cancelling a booking in a task group, with the cancellation cause, the reservation
 * status and the target task status.
 */
using System;
using Planner.Domain.Enums.OnlineBooking;

namespace Planner.Domain.Requests.OnlineBooking
{
    [Serializable]
    public class CancelGroupBookingRequest
    {
        /// <summary>
        /// The global prefix is needed because, inside Planner.Domain.Requests, the name Task
        /// resolves to the Requests.Task namespace and not to the entity type.
        /// </summary>
        public global::Planner.Domain.Task Task { get; set; }
        public Guid TaskGroupId { get; set; }
        public Person Person { get; set; }
        public TaskCancellationCauseType TaskCancellationCauseType { get; set; }
        public string CitizenCancelCause { get; set; }
        public ReservationStatusEnum ReservationStatus { get; set; }
        public Guid TaskStatusId { get; set; }
    }
}
