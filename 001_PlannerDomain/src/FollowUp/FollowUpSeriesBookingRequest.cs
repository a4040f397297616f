/*
 * Serializable request that selects one booking series by its recurrence id.
 */
using System;

namespace Planner.Domain.FollowUp
{
	[Serializable]
	public class FollowUpSeriesBookingRequest
	{
		public Guid TaskRecurrenceId { get; set; }
	}
}
