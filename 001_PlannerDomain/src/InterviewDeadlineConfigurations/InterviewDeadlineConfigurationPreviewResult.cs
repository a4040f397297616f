/*
 * Serializable result that holds a single count of deadlines from a preview.
 */
using System;

namespace Planner.Domain.InterviewDeadlineConfigurations
{
	[Serializable]
	public class InterviewDeadlineConfigurationPreviewResult
	{
		public int DeadlineCount { get; set; }
	}
}
