/*
 * Series title with optional start and end dates for a recurring task.
 */
using System;

namespace Planner.Domain.MergeFields.MergeDtos
{
	[Serializable]
	public class TaskRecurrenceMergeDto
	{
		public DateTime? StartDate { get; set; }
		public DateTime? EndDate { get; set; }
		public string TaskSeriesTitle { get; set; }
	}
}
