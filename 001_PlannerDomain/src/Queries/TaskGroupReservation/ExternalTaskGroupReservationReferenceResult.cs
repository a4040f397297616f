/*
 * Serializable row that links a task group reservation and a resource to an external item by a
 * string ExternalId and ChangeKey. It also carries the resource email.
 */
using System;

namespace Planner.Domain.Queries.TaskGroupReservation
{
	[Serializable]
	public class ExternalTaskGroupReservationReferenceResult
	{
		public Guid ExternalTaskGroupReservationReferenceId { get; set; }
		public Guid TaskGroupReservationId { get; set; }
		public Guid ResourceId { get; set; }
		public string Email { get; set; }
		public string ExternalId { get; set; }
		public string ChangeKey { get; set; }
	}
}
