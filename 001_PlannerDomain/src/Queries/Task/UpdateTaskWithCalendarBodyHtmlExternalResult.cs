/*
 * Immutable serializable result whose constructor-set IsUpdated flag reports whether the update
 * took place.
 */
using System;

namespace Planner.Domain.Queries.Task
{
	[Serializable]
	public class UpdateTaskWithCalendarBodyHtmlExternalResult
	{
		public UpdateTaskWithCalendarBodyHtmlExternalResult(bool isUpdated)
		{
			IsUpdated = isUpdated;
		}
		public bool IsUpdated { get; }
	}
}
