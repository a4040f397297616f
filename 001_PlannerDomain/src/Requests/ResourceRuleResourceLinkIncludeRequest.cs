/*
 * Flags that choose whether a resource-rule link lookup also loads its rule and task-group link.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class ResourceRuleResourceLinkIncludeRequest
    {
        public bool IncludeResourceRule { get; set; }
        public bool IncludeTaskGroupResourceRuleLink { get; set; }
    }
}
