/*
 * Describes one attribute in an AttributeGroup. Besides its name and description, it can carry an
 * icon as a Base64 string or an optional linked GenericFile image. It has start and optional end
 * dates, a deletion flag, audit fields and the PersonGroups it belongs to. ExternalId and TenantId
 * are optional here.
 */
namespace Planner.Domain
{
	using System;
	using System.Collections.Generic;

	[Serializable]
	public class Attribute
	{
		public Guid Id { get; set; }
		public Guid? ExternalId { get; set; }
		public int? TenantId { get; set; }
		public Guid AttributeGroupId { get; set; }
		public string Name { get; set; }
		public bool IsDeleted { get; set; }
		public string Description { get; set; }
		public string IconBase64 { get; set; }
		public Guid? ImageId { get; set; }
		public GenericFile Image { get; set; }
		public string CreatedBy { get; set; }
		public DateTime CreationTime { get; set; }
		public string ChangedBy { get; set; }
		public DateTime ChangedTime { get; set; }
		public DateTime StartDate { get; set; }
		public DateTime? EndDate { get; set; }
		public AttributeGroup AttributeGroup { get; set; }
		public List<PersonGroup> PersonGroups { get; set; }


	}


}
