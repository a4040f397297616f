/*
 * Serializable wrapper around a list of integer tenant ids.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Queries.SynchronizationService.Results
{
	[Serializable]
	public class TenantIdsBySynchronizationServiceIdResult
	{
		public List<int> TenantIds { get; } = new List<int>();

		public TenantIdsBySynchronizationServiceIdResult(List<int> tenantIds)
		{
			// Overwrites the initializer list with the caller's reference, so a null argument
			// leaves TenantIds null.
			TenantIds = tenantIds;
		}
	}
}
