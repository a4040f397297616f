/*
 * Serializable flat row of strings, times and a nullable decimal balance. Nested data is reduced
 * to text such as DepartmentOrPerson and Resource, so the row can be written out as spreadsheet
 * cells.
 */
using System;

namespace Planner.Domain.FollowUp
{
	[Serializable]
	public class FollowUpSingleBookingExcelRow
	{
		public string TaskNumber { get; set; }
		public string DepartmentOrPerson { get; set; }
		public DateTime? StartTime { get; set; }
		public DateTime? EndTime { get; set; }
		public string OnlineOfferName { get; set; }
		public string DepartmentName { get; set; }
		public string Resource { get; set; }
		public string TaskName { get; set; }
		public decimal? Balance { get; set; }
	}
}
