/*
 * Serializable result listing the resources whose old appointments are handled for a tenant. Each
 * resource has its id, its email and the latest date already checked for appointments.
 */
using System;

namespace Planner.Domain.Queries.Resources.DeleteOldAppointments
{
	[Serializable]
	public class ResourceForDeletingOldAppointmentsDto
	{
		public Guid ResourceId { get; set; }
		public string Email { get; set; }
		/// <summary>
		/// Nullable, so a resource can be listed before any date has been checked.
		/// </summary>
		public DateTime? LatestDateCheckedForAppointments { get; set; }
	}
	
	[Serializable]
	public class ResourcesForDeletingOldAppointmentsPerTenantResult
	{
		public ResourceForDeletingOldAppointmentsDto[] ResourcesForOldAppointmentDeletion { get; set; }
	}
}
