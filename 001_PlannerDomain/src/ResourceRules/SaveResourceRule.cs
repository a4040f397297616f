/*
 * Save-side shape of a resource rule, built from a ResourceRule by reducing each resource to its
 * id and phone.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Planner.Domain.ResourceRules
{
    [Serializable]
    public class SaveResourceRule
    {
        public SaveResourceRule()
        {
        }

        public SaveResourceRule(ResourceRule resourceRule)
        {
            this.IsPrimary = resourceRule.IsPrimary;
            this.Quantity = resourceRule.Quantity;
            this.ResourceTypeId = resourceRule.ResourceTypeId;
            this.RelationTypeId = resourceRule.RelationTypeId;
            // Resources become new ResourceRuleResource objects, while the competence and
            // department id lists are shared with the source rule, not copied.
            this.Resources = resourceRule.Resources.Select(x => new ResourceRuleResource(x)).ToList();
            this.CompetenceIds = resourceRule.CompetenceIds;
            this.DepartmentIds = resourceRule.DepartmentIds;
        }
        public bool IsPrimary { get; set; }
        public int Quantity { get; set; }
        public Guid ResourceTypeId { get; set; }
        public Guid? RelationTypeId { get; set; }
        public List<ResourceRuleResource> Resources { get; set; }
        /// <summary>
        /// Recomputed from Resources on every read, so Resources must be set first; each read
        /// returns a new list, so adding to it changes nothing.
        /// </summary>
        public List<Guid> ResourceIds => this.Resources.Select(x => x.ResourceId).ToList();
        public List<Guid> CompetenceIds { get; set; }
        /// <summary>
        /// Starts empty, but the ResourceRule constructor replaces it with the rule's own list.
        /// </summary>
        public List<Guid> DepartmentIds { get; set; } = new List<Guid>();
    }
}
