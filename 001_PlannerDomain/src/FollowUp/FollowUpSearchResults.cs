/*
 * Serializable search result for one task, carrying its person status links and resource initials
 * as nested collections. DaysToRebooking is nullable while AcceptRebooking is a plain flag, and
 * neither is checked against the other here.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.FollowUp
{
	[Serializable]
	public class FollowUpSearchResults
	{
		public Guid TaskId { get; set; }
		public Guid DepartmentId { get; set; }
		public DateTime TaskCreationTime { get; set; }
		public string TaskNumber { get; set; }
		public DateTime StartTime { get; set; }
		public bool AcceptRebooking { get; set; }
		public int? DaysToRebooking { get; set; }
		public string DepartmentName { get; set; }
		public string ResponsiblePersonResourceInitials { get; set; }
		public string TaskTypeName { get; set; }
		public string CreatedBy { get; set; }
		public List<FollowUpTaskPersonStatusLink> TaskPersonStatusLinks { get; set; }
		public bool HasHardwareResources { get; set; }
		/// <summary>
		/// Typed as ICollection, so any collection implementation can be assigned.
		/// </summary>
		public ICollection<string> PersonResourceInitials { get; set; }
	}
}
