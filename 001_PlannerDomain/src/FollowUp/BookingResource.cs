/*
 * Serializable, settable record of one resource on a booking, with a responsible flag.
 */
using System;

namespace Planner.Domain.FollowUp
{
	[Serializable]
	public class BookingResource
	{
		public Guid ResourceId { get; set; }
		public string Name { get; set; }
		public bool Responsible { get; set; }
	}
}
