/*
 * Serializable result holding an array of SynchronizationTask items, which stays null until
 * assigned.
 */
using System;
using Planner.Domain.Tasks;

namespace Planner.Domain.Queries.Task.Results
{
	[Serializable]
	public class SynchronizationTasksByTaskIdQueryResult
	{
		public SynchronizationTask[] SynchronizationTasks { get; set; }
	}
}
