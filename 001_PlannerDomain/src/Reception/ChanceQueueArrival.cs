/*
 * Serializable flat row for one chance queue booking. It combines the booking and arrival ids,
 * arrival time and number, task group id, name and duration, two service measurement thresholds
 * and the person status id. It also carries the reception queue id and the reception name.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Planner.Domain.Reception
{
	[Serializable]
	public class ChanceQueueArrival
	{
		public Guid ChanceQueueBookingId { get; set; }

		//Fra Queue
		public DateTime ArrivalTime { get; set; }
		public string ArrivalNumber { get; set; }
		public Guid TaskGroupId { get; set; }
		public Guid PersonStatusId { get; set; }
		public string TaskGroupName { get; set; }
		public int FirstServiceMeasurementThreshold { get; set; }
		public int SecondServiceMeasurementThreshold { get; set; }
		public int DurationInMinutes { get; set; }
		public Guid ArrivalId { get; set; }

		//Joinet med arrivals
		public Guid ReceptionQueueId { get; set; }

		//Joinet med Reception
		public string ReceptionName { get; set; }
	}
}
