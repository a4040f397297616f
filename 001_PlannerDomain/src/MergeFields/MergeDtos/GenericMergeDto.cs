/*
 * Merge values not tied to one entity: the current time and an optional time limit.
 */
using System;

namespace Planner.Domain.MergeFields.MergeDtos
{
	[Serializable]
	public class GenericMergeDto
	{
		public DateTime CurrentTime { get; set; }
		public int? DeadlineNotificationTimeLimit { get; set; }
	}
}
