/*
 * Serializable row for an Excel export of arrivals. Most values are preformatted strings,
 * including the times and the exclamation mark indicator, while meeting room names and non-primary
 * caseworkers are string arrays.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Planner.Domain.Reception
{
	[Serializable]
	public class ArrivalExcelExportRow {

		public string Number { get; set; }
		
		public string TaskTitle { get; set; }

		public string TaskTime { get; set; }

		public string ArrivalTime { get; set; }

		public string WaitEndTime { get; set; }

		public string ArrivalLeaveTime { get; set; }

		public string ResponsibleCaseworkerFullName { get; set; }

		public string[] MeetingRoomNames { get; set; }

		public string PersonArrivals { get; set; }

		public string Status { get; set; }

		/// <summary>
		/// A string, unlike the bool PersonIsAddressProtected on the next line.
		/// </summary>
		public string ShowExclamationMark { get; set; }
		public bool PersonIsAddressProtected { get; set; }

		public string Role { get; set; }

		public string[] NonPrimaryCaseworkers { get; set; }

		public string TaskOrderCaseNumber { get; set; }
	}
}
