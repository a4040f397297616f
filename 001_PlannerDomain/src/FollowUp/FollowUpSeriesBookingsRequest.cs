/*
 * Adds no members, so series searches use exactly the shared follow-up filters.
 */
using System;

namespace Planner.Domain.FollowUp
{
	[Serializable]
	public class FollowUpSeriesBookingsRequest : FollowUpBookingsRequest
	{
	}
}
