/*
 * Extends the shared follow-up booking row with details specific to a single booking: its number,
 * an all-day flag, the payment balance and the participant count. TaskPaymentBalance is a nested
 * object that stays null until assigned.
 */
using System;

using Planner.Domain.Constants;
using Planner.Domain.DTO;
using Planner.Domain.Enums;
using Planner.Domain.Enums.OnlineBooking;

namespace Planner.Domain.FollowUp
{
	[Serializable]
	public class FollowUpSingleBookingDto : FollowUpBookingDto
	{
		public string TaskNumber { get; set; }
		public bool IsAllDayEvent { get; set; }
		public TaskPaymentBalanceDto TaskPaymentBalance { get; set; }
		public int ParticipantsCount { get; set; }
		public bool IsSingleCitizenBooked { get; set; }
	}
}
