/*
 * Serializable, immutable payload for updating a booking. The constructor copies its arguments
 * unchecked into get-only properties, and it carries the same details type as the create request
 * but is keyed by a task person status link id.
 */
using System;
using Planner.Domain.ExternalBookingService.DTOs;

namespace Planner.Domain.ExternalBookingService
{
	[Serializable]
	public class UpdateBookingRequest
	{
		public UpdateBookingRequest(string civilRegistrationIdentifier, Guid taskPersonStatusLinkId,
			BookingDetailsDto bookingDetailsDto)
		{
			CivilRegistrationIdentifier = civilRegistrationIdentifier;
			TaskPersonStatusLinkId = taskPersonStatusLinkId;
			BookingDetailsDto = bookingDetailsDto;
		}

		public string CivilRegistrationIdentifier { get; }
		public Guid TaskPersonStatusLinkId { get; }
		public BookingDetailsDto BookingDetailsDto { get; }
    }
}
