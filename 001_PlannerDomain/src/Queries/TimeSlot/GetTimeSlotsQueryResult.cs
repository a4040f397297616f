/*
 * Serializable result listing booking-option TimeSlot items; the list starts empty, so callers can
 * add to it without creating one first.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.OnlineBooking.BookingOptions;

namespace Planner.Domain.Queries.TimeSlot
{
	[Serializable]
	public class GetTimeSlotsQueryResult
	{
		public List<Planner.Domain.OnlineBooking.BookingOptions.TimeSlot> TimeSlots { get; set; } = new List<Planner.Domain.OnlineBooking.BookingOptions.TimeSlot>();
	}
}
