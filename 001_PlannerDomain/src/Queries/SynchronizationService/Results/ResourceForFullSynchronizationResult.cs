/*
 * Serializable pair of a resource id and a tenant id, set by the constructor; both stay publicly
 * settable.
 */
using System;

namespace Planner.Domain.Queries.SynchronizationService.Results
{
	[Serializable]
	public class ResourceForFullSynchronizationResult
	{
		public ResourceForFullSynchronizationResult(Guid resourceId, int tenantId)
		{
			ResourceId = resourceId;
			TenantId = tenantId;
		}

		public Guid ResourceId { get; set; }
		public int TenantId { get; set; }

	}
}
