/*
 * Groups Attributes under a name, with a validity window, a microsite visibility flag, audit
 * fields and an optional department. It also maps an integer identifier onto
 * QuadazaAttributeGroupType.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.Enums;

namespace Planner.Domain
{
	[Serializable]
	public class AttributeGroup
	{
		public Guid Id { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		/// <summary>
		/// Attributes starts as an empty list, so a new group never holds a null collection.
		/// </summary>
		public List<Attribute> Attributes { get; set; } = new List<Attribute>();
		public DateTime StartTime { get; set; }

		public DateTime EndTime { get; set; }

		public bool ShowInAssociationMicrosite { get; set; }

		public string CreatedBy { get; set; }
		public DateTime CreationTime { get; set; }
		public string ChangedBy { get; set; }
		public DateTime ChangedTime { get; set; }
		public bool IsDeleted { get; set; }

		public int AttributGroupIdentifier { get; set; }
		/// <summary>
		/// Any value above zero is cast straight to the enum, so 3 becomes
		/// (QuadazaAttributeGroupType)3 even if the enum defines no such member. Zero or a negative
		/// value gives null.
		/// </summary>
		public QuadazaAttributeGroupType? QuadazaAttributeGroupType => AttributGroupIdentifier > 0 ? (QuadazaAttributeGroupType)AttributGroupIdentifier : (QuadazaAttributeGroupType?)null;


		public Guid? DepartmentId { get; set; }
	}
}
