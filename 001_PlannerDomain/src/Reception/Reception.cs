/*
 * Serializable reception configuration for a department and tenant: name, state, optional counter,
 * postal address, and receipt and printing settings. It also holds feature flags, two service
 * measurement thresholds, creation and change audit fields, and its queues and buttons.
 * DoesHaveNumberEnabled is the only computed member, and it derives from ReceiptType.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Planner.Domain.Causalities;
using Planner.Domain.Enums;
using Planner.Domain.Reception.ReceptionButtons;

namespace Planner.Domain.Reception
{
	[Serializable]
	public class Reception //Reception
	{
		//Primary key, maps to DTO
		public Guid Id { get; set; } 
		public Guid DepartmentId { get; set; } 

		public string Name { get; set; } 
		public ReceptionStates Status { get; set; } 
		/// <summary>
		/// Nullable, so a reception can exist without a counter.
		/// </summary>
		public Guid? CounterId { get; set; }

		public bool ShowHelpText { get; set; }
		public bool IsContactless { get; set; }
		public Address PostalAddress { get; set; }
		public bool PrintEnabled { get; set; }
		public ReceiptTypeEnum ReceiptType { get; set; }

		/// <summary>
		/// Computed on each read: true when ReceiptType is Nummerrulle or Begge, and false for any
		/// other value, so it changes as soon as ReceiptType is reassigned.
		/// </summary>
		public bool DoesHaveNumberEnabled => ReceiptType == ReceiptTypeEnum.Nummerrulle 
		                                     || ReceiptType == ReceiptTypeEnum.Begge;

		public bool HideTaskGroupDuration { get; set; }
		public string CreatedBy { get; set; }
		public DateTime CreatedTime { get; set; }
		public bool AllowBookingOptimization { get; set; }
		public string ChangedBy { get; set; }
		/// <summary>
		/// Nullable, unlike CreatedTime, so it can stay unset along with ChangedBy.
		/// </summary>
		public DateTime? ChangedTime { get; set; }
		public bool IsBookingActive { get; set; }
		public bool IsChanceQueueEnabled { get; set; }
		public bool IsAttendanceLeaveEnabled { get; set; }
		/// <summary>
		/// Plain integers with no range checks in this class; the second threshold is not tied to
		/// the first here.
		/// </summary>
		public int FirstServiceMeasurementThreshold { get; set; }
		public int SecondServiceMeasurementThreshold { get; set; }

		public List<ReceptionQueue> ReceptionQueues { get; set; }

		public bool AutomatedAttendance { get; set; }

		public List<ReceptionButton> ReceptionButtons { get; set; }
		
		public string YodawayRobotToken { get; set; }

		public bool HideMeetingRoomOnReceipt { get; set; }

		public int TenantId { get; set; }
	}
}
