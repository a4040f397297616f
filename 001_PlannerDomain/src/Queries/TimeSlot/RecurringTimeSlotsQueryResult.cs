/*
 * Serializable result that pairs occurrence dates with booking-option time slots. Both start as
 * empty arrays typed as read-only collections, so callers replace them rather than add to them.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.OnlineBooking.BookingOptions;

namespace Planner.Domain.Queries.TimeSlot
{
	[Serializable]
	public class RecurringTimeSlotsQueryResult
	{
		public IReadOnlyCollection<DateTime> OccurrenceDates { get; set; } = Array.Empty<DateTime>();

		public IReadOnlyCollection<Planner.Domain.OnlineBooking.BookingOptions.TimeSlot> RecurringTimeSlots { get; set; } = Array.Empty<Planner.Domain.OnlineBooking.BookingOptions.TimeSlot>();

	}
}
