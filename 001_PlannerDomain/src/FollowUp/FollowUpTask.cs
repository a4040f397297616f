/*
 * Serializable minimal task view: a recurrence id, a status id and an end time.
 */
using System;

namespace Planner.Domain.FollowUp
{
	[Serializable]
	public class FollowUpTask
	{
		public Guid TaskRecurrenceId { get; set; }

		public Guid TaskStatusId { get; set; }
		
		public DateTime EndTime { get; set; }
	}
}
