/*
 * Serializable result that adds nothing to BaseResponse over Planner.Domain.Task.
 */
using System;
using Planner.Domain.Responses.Base;

namespace Planner.Domain.Queries.Task
{
	[Serializable]
	public class FutureTasksByPersonIdQueryResult : BaseResponse<Planner.Domain.Task>
	{
	   
	}
}
