/*
 * Pairs a deadline configuration with counts of its active, inactive and fulfilled deadlines, as
 * reported for a delete.
 */
using System;

namespace Planner.Domain.InterviewDeadlineConfigurations
{
	[Serializable]
	public class InterviewDeadlineConfigurationDeleteImpact
	{
		public InterviewDeadlineConfigurationListItem Configuration { get; set; }
		public int ActiveDeadlineCount { get; set; }
		public int InactiveDeadlineCount { get; set; }
		public int FulfilledDeadlineCount { get; set; }
	}
}
