/*
 * Carries the ids and task duration in minutes needed to ask for an arrival in a reception queue.
 */
using System;

namespace Planner.Domain
{
	[Serializable]
	public class ChanceQueueArrivalRequest
	{
		public Guid PersonId { get; set; }
		public Guid ReceptionId { get; set; }
		public Guid ReceptionQueueId { get; set; }
		public Guid TaskGroupId { get; set; }
		public int TaskDurationInMinutes { get; set; }
	}
}
