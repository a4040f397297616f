/*
 * Joins one AzureApplication to one AzureTenant, holding both ids and navigation properties plus
 * audit fields, so an application can serve several tenants.
 */
using System;

namespace Planner.Domain
{
	[Serializable]
	public class AzureApplicationAzureTenantLink
	{
		public Guid AzureApplicationAzureTenantLinkId { get; set; }
		public Guid AzureApplicationId { get; set; }
		public AzureApplication AzureApplication { get; set; }
		public Guid AzureTenantId { get; set; }
		public AzureTenant AzureTenant { get; set; }
		public string CreatedBy { get; set; }
		public DateTime CreationTime { get; set; }
		public string ChangedBy { get; set; }
		public DateTime ChangedTime { get; set; }
	}
}
