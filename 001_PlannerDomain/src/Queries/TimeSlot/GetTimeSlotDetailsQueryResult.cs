/*
 * Serializable slot details: start and end times plus nullable long PriceNow and PriceInvoice
 * values.
 */
using System;

namespace Planner.Domain.Queries.TimeSlot
{
	[Serializable]
	public class GetTimeSlotDetailsQueryResult
	{
		public DateTime StartTime { get; set; }
		public DateTime EndTime { get; set; }
		public long? PriceNow { get; set; }
		public long? PriceInvoice { get; set; }
	}
}
