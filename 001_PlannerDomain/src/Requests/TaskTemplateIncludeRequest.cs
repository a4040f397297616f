/*
 * Flags that choose which related data a task-template query loads, such as service provider,
 * conduct, form, type, variant, departments and resources; all default to false.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class TaskTemplateIncludeRequest
    {
        public bool IncludeServiceProvider { get; set; }

        public bool IncludeTaskConduct { get; set; }
        public bool IncludeTaskForm { get; set; }
        public bool IncludeTaskType { get; set; }
        public bool IncludeTaskTypeVariant { get; set; }

        public bool IncludeDepartments { get; set; }
        public bool IncludeResources { get; set; }
    }
}
