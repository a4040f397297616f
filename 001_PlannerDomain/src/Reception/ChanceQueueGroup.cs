/*
 * Serializable group of chance queue arrivals under one reception queue, with the queue name and a
 * separately stored QueueCount.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Reception
{
	[Serializable]
	public class ChanceQueueGroup
	{
		public Guid ReceptionQueueId { get; set; }
		public string QueueName { get; set; }
		/// <summary>
		/// Stored rather than computed from Arrivals, so it is not kept in step with that list by
		/// this class.
		/// </summary>
		public int QueueCount { get; set; }
		public List<ChanceQueueArrival> Arrivals { get; set; }
	}
}
