/*
 * Records a booking in a chance queue, linking an arrival, a task group and a person by id and by
 * navigation property, together with the task length in minutes.
 */
using System;
using Planner.Domain.Reception;

namespace Planner.Domain
{
	[Serializable]
	public class ChanceQueueBooking
	{
		public Guid ChanceQueueId { get; set; }
		public Guid ArrivalId { get; set; }
		public int TaskDurationInMinutes { get; set; }
		public Guid PersonStatusId { get; set; }
		public Guid TaskGroupId { get; set; }

		public Arrival Arrival { get; set; }
		public TaskGroup TaskGroup { get; set; }
		public Person PersonStatus { get; set; }
	}
}
