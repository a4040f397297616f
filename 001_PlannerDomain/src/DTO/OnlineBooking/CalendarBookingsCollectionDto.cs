/*
 * Wraps a list of calendar bookings so they travel as one object.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO.OnlineBooking
{
    [Serializable]
    public class CalendarBookingsCollectionDto
    {
        public List<CalendarBookingDto> Bookings { get; set; }
    }
}
