/*
 * Serializable arrival row with its number, arrival time and nullable leave time.
 */
using System;

namespace Planner.Domain.Reception
{
	[Serializable]
	public class ArrivalsQueryResult
	{
		public string ArrivalNumber { get; set; }
		public DateTime ArrivalTime { get; set; }
		public DateTime? ArrivalLeaveTime { get; set; }
	}
}
