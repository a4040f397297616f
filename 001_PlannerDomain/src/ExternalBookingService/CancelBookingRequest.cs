/*
 * Immutable, serializable payload for cancelling a booking: the constructor copies its four
 * arguments into get-only properties, so the values are fixed once built, and no argument is
 * checked for null.
 */
using System;

using Planner.Domain.ExternalBookingService.DTOs;

namespace Planner.Domain.ExternalBookingService
{
	[Serializable]
	public class CancelBookingRequest
	{
		public CancelBookingRequest(string civilRegistrationIdentifier, Guid taskPersonStatusLinkId,
			int cancellationCauseTypeExternalId, string correctionComment)
		{
			CivilRegistrationIdentifier = civilRegistrationIdentifier;
			TaskPersonStatusLinkId = taskPersonStatusLinkId;
			CancellationCauseTypeExternalId = cancellationCauseTypeExternalId;
			CorrectionComment = correctionComment;
		}

		public string CivilRegistrationIdentifier { get; }
		public Guid TaskPersonStatusLinkId { get; }
		/// <summary>
		/// Held as a plain int rather than an enum, so any value passes through unchecked.
		/// </summary>
		public int CancellationCauseTypeExternalId { get; }
		public string CorrectionComment { get; }
	}
}
