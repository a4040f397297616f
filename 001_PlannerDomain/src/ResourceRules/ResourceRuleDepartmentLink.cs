/*
 * Join record linking one resource rule to one department by id, with virtual navigation
 * properties to both ends.
 */
using System;

namespace Planner.Domain.ResourceRules
{
    [Serializable]
    public class ResourceRuleDepartmentLink
    {
        public Guid ResourceRuleDepartmentLinkId { get; set; }
        public Guid ResourceRuleId { get; set; }
        public Guid DepartmentId { get; set; }
        public virtual ResourceRule ResourceRule { get; set; }
        public virtual Department Department { get; set; }
    }
}
