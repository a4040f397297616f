/*
 * A named competence for resource rules, tied to one resource type id.
 */
using System;

namespace Planner.Domain.DTO.ResourceRules
{
    [Serializable]
    public class AdvancedResourceRuleCompetence
    {
        public Guid CompetenceId { get; set; }

        public string Name { get; set; }

        public Guid ResourceTypeId { get; set; }
    }
}
