/*
 * Flags that choose which related data a task-type-variant query loads: its type, department,
 * links, external system link and deadline configurations.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class TaskTypeVariantIncludeRequest
    {
        public bool IncludeTaskType { get; set; }

        public bool IncludeDepartment { get; set; }
        public bool IncludeTaskTypeVariantLink { get; set; }
        public bool IncludeTaskTypeExternalSystemLink { get; set; }
        public bool IncludeTaskTypeVariantDeadlineConfigurations { get; set; }
    }
}
