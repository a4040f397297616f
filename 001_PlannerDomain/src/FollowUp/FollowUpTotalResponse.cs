/*
 * Serializable pair of totals, for bookings and for persons, without the rows themselves.
 */
using System;

namespace Planner.Domain.FollowUp
{
	[Serializable]
	public class FollowUpTotalResponse
	{
		public int TotalBookings { get; set; }
		public int TotalPersons { get; set; }
	}
}
