/*
 * Represents a registered application with its ApplicationId, client secret, type and audit
 * fields. Its integer AzureApplicationTypeId points at an AzureApplicationType, and its
 * AzureApplicationAzureTenantLinks tie it to tenants.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain
{
	[Serializable]
	public class AzureApplication
	{
		public Guid AzureApplicationId { get; set; }
		public Guid ApplicationId { get; set; }


		public int AzureApplicationTypeId { get; set; }

		public AzureApplicationType AzureApplicationType { get; set; }
		
		public string ClientSecret { get; set; }
		public string CreatedBy { get; set; }
		public DateTime CreationTime { get; set; }
		public string ChangedBy { get; set; }
		public DateTime ChangedTime { get; set; }
		public bool IsDeleted { get; set; }

		public List<AzureApplicationAzureTenantLink> AzureApplicationAzureTenantLinks { get; set; }
	}
}
