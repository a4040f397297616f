/*
 * Counts of deadlines in four states. TotalAffectedCount sums them on each read, so counts of 2,
 * 3, 1 and 0 give 6.
 */
using System;

namespace Planner.Domain.InterviewDeadlineConfigurations
{
	[Serializable]
	public class InterviewDeadlineConfigurationImpactPreview
	{
		public int InactiveCount { get; set; }
		public int ActiveCount { get; set; }
		public int FulfilledCount { get; set; }
		public int ClosedExceededCount { get; set; }
		public int TotalAffectedCount => InactiveCount + ActiveCount + FulfilledCount + ClosedExceededCount;
	}
}
