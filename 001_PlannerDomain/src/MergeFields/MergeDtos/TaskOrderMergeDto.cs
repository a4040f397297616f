/*
 * Merge data for a task order: an id, case and record numbers, an optional application date, and
 * two link strings.
 */
using System;

namespace Planner.Domain.MergeFields.MergeDtos
{
	[Serializable]
	public class TaskOrderMergeDto
	{
		public Guid TaskOrderId { get; set; }
		public string CaseNumber { get; set; }
		public long? RecordNumber { get; set; }
		public DateTime? ApplicationDate { get; set; }
		public string TaskOrderDetailsLink { get; set; }
		public string TaskOrderBookingLink { get; set; }
	}
}
