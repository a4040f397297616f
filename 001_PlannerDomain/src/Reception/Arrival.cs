/*
 * Serializable arrival at a reception. It has a number, an arrival time and an optional leave
 * time, links to its reception, an optional queue and task-person link, and a list of chance queue
 * bookings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Planner.Domain.Reception
{
	[Serializable]
	public class Arrival // Ankomst
	{
		//Primary key, maps to DTO
		public Guid Id { get; set; }
		
		public string ArrivalNumber { get; set; }
		public DateTime ArrivalTime { get; set; }

		/// <summary>
		/// Stays null while no leave time is recorded for the arrival.
		/// </summary>
		public DateTime? ArrivalLeaveTime { get; set; }

		// Foreign keys
		public Guid? TaskPersonStatusLinkId { get; set; }
		public Guid ReceptionId { get; set; }
		public Guid? ReceptionQueueId { get; set; }

		// Navigation properties
		public TaskPersonStatusLink TaskPersonStatusLink { get; set; }
		public List<ChanceQueueBooking> ChanceQueueBookings { get; set; }

		public Reception Reception { get; set; }
	}
}
