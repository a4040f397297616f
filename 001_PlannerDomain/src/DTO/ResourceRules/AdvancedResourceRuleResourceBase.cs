/*
 * Base data for resource rule lookups: resource and type ids, name, initials and competence ids.
 * AdvancedResourceRuleResource adds more fields.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO.ResourceRules
{
    [Serializable]
    public class AdvancedResourceRuleResourceBase
    {
        public Guid ResourceId { get; set; }
        public Guid ResourceTypeId { get; set; }
        public string Name { get; set; }
        public string Initials { get; set; }
        public List<Guid> Competencies { get; set; }
    }
}
