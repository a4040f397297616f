using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO.ResourceRules
{
    /// <summary>
    /// Data returned by ResourceRuleService.GetResourcesAsync().
    /// Shown when user searches for a resource.
    /// </summary>
    [Serializable]
    public class AdvancedResourceRuleResource: AdvancedResourceRuleResourceBase
    {
        public string PhoneNumber { get; set; }

        public List<Guid> DepartmentIds { get; set; }
    }
}
