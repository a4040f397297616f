/*
 * Flags that choose which linked resources, departments and task-group links a resource-rule query
 * loads with each rule; all default to false.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class ResourceRuleIncludeRequest
    {
        public bool IncludeResources { get; set; }
        public bool IncludeResourceRuleResourceLinks { get; set; }
        public bool IncludeResourceRuleDepartmentLinks { get; set; }
        public bool IncludeDepartments { get; set; }
        public bool IncludeTaskGroupResourceRuleLink { get; set; }
    }
}
