/*
 * One resource rule as sent by a caller, with its quantity, resource type, resources, competences,
 * relation type and departments. ToSaveResourceRule turns it into a SaveResourceRule.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.ResourceRules;

namespace Planner.Domain.Requests.ResourceRules
{
    [Serializable]
    public class ResourceRuleRequest
    {
        public bool IsPrimary { get; set; }

        public int Quantity { get; set; }

        public Guid ResourceTypeId { get; set; }
        public List<ResourceRuleResource> Resources { get; set; }
        public List<Guid> CompetenceIds { get; set; }
        public Guid? RelationTypeId { get; set; }
        public List<Guid> DepartmentIds { get; set; }

        /// <summary>
        /// Copies the values field by field, and the lists are passed on as the same instances.
        /// Only a null DepartmentIds is replaced, with a new empty list, while a null Resources or
        /// CompetenceIds stays null.
        /// </summary>
        public SaveResourceRule ToSaveResourceRule()
        {
            return new SaveResourceRule
            {
                IsPrimary = IsPrimary,
                Quantity = Quantity,
                ResourceTypeId = ResourceTypeId,
                RelationTypeId = RelationTypeId,
                Resources = Resources,
                CompetenceIds = CompetenceIds,
                DepartmentIds = DepartmentIds ?? new List<Guid>(),
            };
        }
    }
}
