/*
 * Serializable wrapper around a list of Task objects. The list is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Responses
{
    [Serializable]
    public class TasksForPersonAccessibleToUserResult
    {
        public List<Task> Tasks { get; set; }
    }
}
