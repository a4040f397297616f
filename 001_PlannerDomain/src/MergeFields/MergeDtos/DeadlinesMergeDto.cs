/*
 * Two deadline dates for merging. They are non-nullable, so an unset value is DateTime.MinValue.
 */
using System;

namespace Planner.Domain.MergeFields.MergeDtos
{
	[Serializable]
	public class DeadlinesMergeDto
	{
		public DateTime BookingDeadline { get; set; }
		public DateTime InterViewDeadline { get; set; }
	}
}
