/*
 * Serializable result holding an array of OutlookTaskForResource items.
 */
using System;
using Planner.Domain.Tasks;

namespace Planner.Domain.Queries.Task.Results
{
	[Serializable]
	public class OutlookTasksInPeriodQueryResult
	{
		public OutlookTaskForResource[] Tasks { get; set; }
	}
}
