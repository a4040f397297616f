using System;
using System.Collections.Generic;

namespace Planner.Domain.Queries.Task.Results
{
	/// <summary>
	/// Contains information about a citizen's task which should be deleted. 
	/// Includes what the task is about, which tasks it is linked together with, and information about payments, if applicable.
	/// </summary>
	[Serializable]
	public class AllTasksForDeletionByPersonStatusIdResult
	{
		/// <summary>
		/// The ID that the task has been assigned. 
		/// </summary>
		public Guid TaskId { get; set; }
		/// <summary>
		/// The type form ID that has been created for the task. Contains the type category and type of the task.
		/// </summary>
		public Guid TaskFormId { get; set; }
		/// <summary>
		/// A collection of all the TaskPersonStatusLinkIds which are linked to the task. These are used for later on deleting all the tasks
		/// </summary>
		public List<Guid> TaskPersonStatusLinkIds { get; set; }
		/// <summary>
		/// Whether the task has either active or paid creditors components or not
		/// </summary>
		public bool HasPayments { get; set; }
	}
}
