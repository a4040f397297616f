/*
 * Returns the bookings of one series, with each booking typed as a single-booking row.
 */
using System;
using System.Collections.Generic;

using Planner.Domain.DTO;

namespace Planner.Domain.FollowUp
{
	[Serializable]
	public class FollowUpSeriesBookingResponse
	{
		public List<FollowUpSingleBookingDto> Bookings { get; set; }
	}
}
