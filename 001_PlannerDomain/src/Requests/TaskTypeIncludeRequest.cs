/*
 * Flags that choose whether task-type lookups include deleted types and external system links.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class TaskTypeIncludeRequest
    {
        public bool IncludeDeleted { get; set; }
        public bool IncludeTaskTypeExternalSystemLinks { get; set; }
    }
}
