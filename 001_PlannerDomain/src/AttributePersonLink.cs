/*
 * Attaches an Attribute to a Person for a span from StartTime to an optional EndTime. It keeps the
 * last comment, a deletion flag, tenant and audit fields, and both ids next to their navigation
 * properties.
 */
namespace Planner.Domain
{
	using System;

	[Serializable]
	public class AttributePersonLink
	{
		public Guid AttributePersonLinkId { get; set; }
		public Guid? ExternalId { get; set; }
		public int TenantId { get; set; }
		public Guid PersonStatusId { get; set; }
		public Guid AttributeId { get; set; }
		public string LastComment { get; set; }
		public DateTime StartTime { get; set; }
		public DateTime? EndTime { get; set; }
		public bool IsDeleted { get; set; }

		public string CreatedBy { get; set; }
		public DateTime CreationTime { get; set; }
		public string ChangedBy { get; set; }
		public DateTime ChangedTime { get; set; }

		public Person Person { get; set; }

		public Attribute Attribute { get; set; }

	}
}
