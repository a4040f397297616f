/*
 * Serializable pair of an attribute's Guid identifier and its display name, used as one selectable
 * item.
 */
using System;

namespace Planner.Domain.Queries.Person
{
	[Serializable]
	public class PersonAttributeSelectorItem
	{
		public Guid AttributeId { get; set; }
		public string Name { get; set; }
	}
}
