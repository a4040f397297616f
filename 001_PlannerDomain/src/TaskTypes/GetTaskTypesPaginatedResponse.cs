/*
 * One page of task types, together with a separate count of task types.
 */
namespace Planner.Domain.TaskTypes;

using System;
using System.Collections.Generic;

[Serializable]
public class GetTaskTypesPaginatedResponse
{
    public List<TaskType> TaskTypes { get; set; }
    public int TaskTypesCount { get; set; }
}
