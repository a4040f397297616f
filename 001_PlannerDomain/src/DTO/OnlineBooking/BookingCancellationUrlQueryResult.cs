/*
 * Wraps a single string holding the URL used to cancel a booking.
 */
using System;

namespace Planner.Domain.DTO.OnlineBooking
{
    [Serializable]
    public class BookingCancellationUrlQueryResult
    {
        public string BookingCancellationUrl { get; set; }
    }
}
