/*
 * Serializable result of recurring time slots. It defaults to an empty array, so readers get an
 * empty collection unless a caller assigns null.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.DTO.OnlineBooking;

namespace Planner.Domain.Queries.TimeSlot
{
	[Serializable]
	public class BulkRecurringTimeSlotsQueryResult
	{
		public IReadOnlyCollection<TimeSlotWithTaskGroupsAndResourcesDto> RecurringTimeSlots { get; set; } = Array.Empty<TimeSlotWithTaskGroupsAndResourcesDto>();
	}
}
