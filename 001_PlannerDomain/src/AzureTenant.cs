/*
 * Records a tenant domain with its own Guid, an external Guid, the integer TenantId it maps to,
 * and audit fields.
 */
using System;

namespace Planner.Domain
{
	[Serializable]
	public class AzureTenant
	{
		public Guid AzureTenantId { get; set; }
		public Guid ExternalId { get; set; }
		public string TenantDomain { get; set; }
		public int TenantId { get; set; }
		public string CreatedBy { get; set; }
		public DateTime CreationTime { get; set; }
		public string ChangedBy { get; set; }
		public DateTime ChangedTime { get; set; }
	}
}
