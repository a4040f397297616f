/*
 * Adds no members, so single-booking searches use exactly the shared follow-up filters.
 */
using System;

namespace Planner.Domain.FollowUp
{
	[Serializable]
	public class FollowUpSingleBookingsRequest : FollowUpBookingsRequest
	{
	}
}
