/*
 * Single booking rows with separate total booking and person counts. The totals are plain settable
 * values and are not computed from the list.
 */
using System;
using System.Collections.Generic;

using Planner.Domain.DTO;

namespace Planner.Domain.FollowUp
{
	[Serializable]
	public class FollowUpSingleBookingsResponse
	{
		public int TotalBookings { get; set; }
		public int TotalPersons { get; set; }
		public List<FollowUpSingleBookingDto> Bookings { get; set; }
	}
}
