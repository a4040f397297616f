/*
 * Serializable payload for creating a booking. The constructor stores its three arguments without
 * checks. Only TaskPersonStatusId can be reassigned afterwards, because the other two properties
 * are get-only.
 */
using System;

using Planner.Domain.ExternalBookingService.DTOs;

namespace Planner.Domain.ExternalBookingService
{
	[Serializable]
	public class CreateBookingRequest
	{
		public CreateBookingRequest(string civilRegistrationIdentifier, Guid taskPersonStatusId, BookingDetailsDto bookingDetailsDto)
		{
			CivilRegistrationIdentifier = civilRegistrationIdentifier;
			TaskPersonStatusId = taskPersonStatusId;
			BookingDetailsDto = bookingDetailsDto;
		}

		public string CivilRegistrationIdentifier { get; }
		public Guid TaskPersonStatusId { get; set; }
		public BookingDetailsDto BookingDetailsDto { get; }
    }
}
