/*
 * Saves a task group's resource rules together with whether the citizen should call the
 * caseworker.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Requests.ResourceRules
{
    [Serializable]
    public class SaveResourceRulesForTaskGroupRequest
    {
        public List<ResourceRuleRequest> ResourceRules { get; set; }
        public bool ShouldCitizenCallCaseworker { get; set; }
    }
}
