/*
 * Serializable reservation data for sync: id, title, HTML calendar body, start and end as
 * CalendarItemDateTime values, and a TaskGroupReservationResourceDto array.
 */
using System;
using Planner.Domain.ValueTypes;

namespace Planner.Domain.Queries.TaskGroupReservation
{
	[Serializable]
	public class TaskGroupReservationWithResourcesForSyncResult
	{
		public Guid TaskGroupReservationId { get; set; }
		public string Title { get; set; }
		public string CalendarBodyHtml { get; set; }
		public CalendarItemDateTime StartTime { get; set; }
		public CalendarItemDateTime EndTime { get; set; }
		public TaskGroupReservationResourceDto[] Resources { get; set; }
	}
}
