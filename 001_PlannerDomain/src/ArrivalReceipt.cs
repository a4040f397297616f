/*
 * Carries the text and times shown on an arrival receipt. These include names, messages, room and
 * arrival number, an optional task id and start time, the receipt kind, and a flag for whether to
 * show the caseworker's name.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain
{
	[Serializable]
	public class ArrivalReceipt
	{
		public string ResponsibleResourceName { get; set; }
		public Guid? TaskId { get; set; }
		public string DepartmentMessage { get; set; }
		public string HardwareResourceMessage { get; set; }
		public string ReceptionMessage { get; set; }
		public string RoomName { get; set; }
		public string ArrivalNumber { get; set; }
		public DateTime ArrivalTime { get; set; }
		public DateTime? StartTime { get; set; }
		public ReceiptTypeEnum ReceiptType { get; set; }
		public bool ShouldShowResponsibleCaseworkerName { get; set; }
	}


}
