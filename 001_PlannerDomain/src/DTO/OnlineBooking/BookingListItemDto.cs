using Planner.Domain.Enums.OnlineBooking;
using System;

namespace Planner.Domain.DTO.OnlineBooking
{
    /// <summary>
    /// Lightweight list item for a booking.
    /// </summary>
    [Serializable]
    public class BookingListItemDto
    {
        /// <summary>
        /// The task id.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// The title of the reservation.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// When does the time period starts.
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// When does the time period ends.
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        /// Status on the latest reservation.
        /// </summary>
        public BookingStatusEnum Status { get; set; }

        /// <summary>
        /// The status on the person status link.
        /// </summary>
        public int ReservationStatus { get; set; }

        /// <summary>
        /// The description of the reservation.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// When showing the booking in lists this will be the text shown.
        /// </summary>
        public string ResourceDisplayName { get; set; }

        /// <summary>
        /// Indicate if the resource wants the caseworkers name shown to the citizen.
        /// </summary>
        public bool ShowCaseWorkerName { get; set; }

        /// <summary>
        /// Indicate if this bookings is recurring
        /// </summary>
        public bool IsRecurring { get; set; }

        /// <summary>
        /// Indicate if this bookings is booking multiple days
        /// </summary>
        public bool IsBookingMultipleDays { get; set; }

        /// <summary>
        /// Indicate if this bookings is room booking
        /// </summary>
        public bool IsRoomBooking { get; set; }

        /// <summary>
        /// Url for video conference
        /// </summary>
        public string VideoConferenceLink { get; set; }

        /// <summary>
        /// Indicate whether booking is created with delegated user or own
        /// </summary>
        public string CreatedBy { get; set; }
    }
}
