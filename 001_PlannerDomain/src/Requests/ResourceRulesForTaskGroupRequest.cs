/*
 * Asks for the resource rules of one task group; the nested include request starts null until a
 * caller sets it.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class ResourceRulesForTaskGroupRequest
    {
        public Guid TaskGroupId { get; set; }

        public ResourceRuleIncludeRequest ResourceRuleIncludeRequest { get; set; }
    }
}
