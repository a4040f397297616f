/*
 * Extends the shared follow-up booking row with recurrence dates and a recurrence pattern for a
 * booking series.
 */
using System;

namespace Planner.Domain.FollowUp
{
	[Serializable]
	public class FollowUpSeriesBookingDto : FollowUpBookingDto
	{
		public DateTime? RecurrenceStartDate { get; set; }
		public DateTime? RecurrenceEndDate { get; set; }
		public FollowUpTaskRecurrenceDto Recurrence { get; set; }
	}
}
