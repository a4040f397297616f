/*
 * Describes one rule for choosing resources: the resource type and quantity needed, whether the
 * rule is primary, and which competences, departments and concrete resources narrow the choice.
 * The lists start empty so callers can append at once. The id lists are rebuilt from the object
 * and link lists on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Planner.Domain.ResourceRules;

namespace Planner.Domain
{
    [Serializable]
    public class ResourceRule : IResourceRuleForCompetenceResolution
    {
        public ResourceRule()
        {
            Resources = new List<Resource>();
            CompetenceIds = new List<Guid>();
        }
        public Guid ResourceRuleId { get; set; }
        public Guid? TaskGroupId { get; set; }
        public bool IsPrimary { get; set; }
        public int Quantity { get; set; }
        public Guid ResourceTypeId { get; set; }
        public Guid? RelationTypeId { get; set; }
        public List<Guid> CompetenceIds { get; set; }

        public List<Resource> Resources { get; set; }

        /// <summary>
        /// Projected into a new list on every read, so adding to it leaves Resources unchanged;
        /// edit Resources or call AddResources instead.
        /// </summary>
        public List<Guid> ResourceIds => Resources.Select(r => r.ResourceId).ToList();
        public List<ResourceRuleResourceLink> ResourceRuleResourceLinks { get; set; } = new List<ResourceRuleResourceLink>();
        public List<ResourceRuleDepartmentLink> ResourceRuleDepartmentLinks { get; set; } = new List<ResourceRuleDepartmentLink>();
        public List<Department> Departments { get; set; } = new List<Department>();
        /// <summary>
        /// Read from the department links, not from Departments, and rebuilt on each access.
        /// </summary>
        public List<Guid> DepartmentIds => ResourceRuleDepartmentLinks.Select(d => d.DepartmentId).ToList();
        public bool IsDeleted { get; set; }
        public void AddResources(IEnumerable<Resource> resources)
        {
            Resources.AddRange(resources);
        }
        /// <summary>
        /// Compares by value: id, primacy, quantity, type and relation type, plus resource,
        /// competence and department ids regardless of order. Each list is checked by membership
        /// and then by equal count. TaskGroupId, IsDeleted and the link objects are not compared.
        /// Example: resources [A,B] and [B,A] are equal, but [A] and [A,B] are not.
        /// </summary>
        public override bool Equals(object another)
        {
            if (another is ResourceRule rule)
            {
                var otherRule = rule;

                return this.ResourceRuleId.Equals(otherRule.ResourceRuleId) &&
                       this.IsPrimary == otherRule.IsPrimary &&
                       this.Quantity == otherRule.Quantity &&
                       this.ResourceTypeId.Equals(otherRule.ResourceTypeId) &&
                       this.Resources.TrueForAll(r => otherRule.Resources.Any(o => o.ResourceId == r.ResourceId)) &&
                       Resources.Count() == otherRule.Resources.Count() &&
                       this.CompetenceIds.TrueForAll(r => otherRule.CompetenceIds.Contains(r)) &&
                       this.CompetenceIds.Count() == otherRule.CompetenceIds.Count() &&
                       this.RelationTypeId == otherRule.RelationTypeId &&
                       this.DepartmentIds.TrueForAll(departmentId => otherRule.DepartmentIds.Contains(departmentId)) &&
                       this.DepartmentIds.Count == otherRule.DepartmentIds.Count;
            }

            return false;
        }
    }
}
