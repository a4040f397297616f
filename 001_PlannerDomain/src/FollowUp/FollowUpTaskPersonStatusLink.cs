/*
 * Links one person to a task status. The seen flag and both dates are nullable, so each can be
 * unknown rather than false or a default date.
 */
using System;

namespace Planner.Domain.FollowUp
{
	[Serializable]
	public class FollowUpTaskPersonStatusLink
	{
		public Guid TaskPersonLinkId { get; set; }
		public Guid PersonStatusID { get; set; }
		public bool? IsSeen { get; set; }
		public DateTime? FinalDate { get; set; }
		public DateTime? Deadline { get; set; }
		public Person Person { get; set; }

	}
}
