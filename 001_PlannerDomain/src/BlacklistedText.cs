/*
 * Stores one blocked text value, either global or tied to a department through the nullable
 * DepartmentId, with a deletion flag and audit fields.
 */
using System;

namespace Planner.Domain
{
	[Serializable]
	public class BlacklistedText
	{
		public Guid BlacklistedTextId { get; set; }

		public string Value { get; set; }
		public Guid? DepartmentId { get; set; }
		public Department Department { get; set; }

		public bool IsDeleted { get; set; }
		public string ChangedBy { get; set; }
		public DateTime ChangedTime { get; set; }
		public string CreatedBy { get; set; }
		public DateTime CreationTime { get; set; }

	}
}
