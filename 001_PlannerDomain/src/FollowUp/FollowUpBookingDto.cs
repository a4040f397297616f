/*
 * Serializable row shape shared by single and series follow-up bookings, which both derive from
 * it. Every member is a settable property except IsCommonMeeting, which is computed on each read.
 * Nullable members such as StartTime, EndTime and the person fields may be null on a row.
 */
using System;
using System.Collections.Generic;

using Planner.Domain.Constants;
using Planner.Domain.DTO;
using Planner.Domain.Enums;
using Planner.Domain.Enums.OnlineBooking;

namespace Planner.Domain.FollowUp
{
	[Serializable]
	public class FollowUpBookingDto
	{
		public Guid TaskId { get; set; }
		public Guid? TaskRecurrenceId { get; set; }
		public Guid TaskStatusId { get; set; }
		public string TaskName { get; set; }
		public Guid TaskTypeId { get; set; }
		public string TaskTypeName { get; set; }
		public string TaskTypeVariantName { get; set; }
		public ReservationStatusEnum ReservationStatus { get; set; }
		public DateTime? StartTime { get; set; }
		public DateTime? EndTime { get; set; }
		public int Duration { get; set; }
		public Guid DepartmentId { get; set; }
		public string DepartmentName { get; set; }
		public string OnlineOfferName { get; set; }
		/// <summary>
		/// Both lists are null, not empty, until they are assigned.
		/// </summary>
		public List<BookingResource> PersonResources { get; set; }
		public List<string> Rooms { get; set; }
		public Guid? TaskPersonStatusLinkId { get; set; }
		public Guid? PersonStatusId { get; set; }
		public string PersonName { get; set; }
		public Guid? PersonGroupId { get; set; }
		public string PersonGroupName { get; set; }
		public Guid TaskFormId { get; set; }
		public ServiceProviderEnum? ServiceProviderEnum { get; set; }
		/// <summary>
		/// Derived, not stored: this is true only when TaskFormId equals the common task form
		/// constant, so changing TaskFormId is the only way to change it.
		/// </summary>
		public bool IsCommonMeeting => TaskFormId == Constants.TaskForm.CommonTaskFormId;
		public bool IsOwnedByNorvira { get; set; }
		public string StatusLocalizationKey { get; set; }
		public Guid? TaskOrderId { get; set; }
		public string MeetingOrderer { get; set; }
		public string MeetingBooker { get; set; }
	}
}
