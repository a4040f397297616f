/*
 * Serializable row for a resource attached to a task group reservation, with its email and
 * ChangeKey.
 */
using System;

namespace Planner.Domain.Queries.TaskGroupReservation
{
	[Serializable]
	public class TaskGroupReservationResourceDto
	{
		public Guid TaskGroupReservationResourceId { get; set; }
		public Guid ResourceId { get; set; }
		public string Email { get; set; }
		public string ChangeKey { get; set; }
	}
}
