/*
 * Builds a view of a ResourceRule in which each resource carries its name, phone, competencies and
 * department ids. Each department carries a service provider taken from a dictionary the caller
 * supplies.
 */
using Planner.Domain.DTO.AdvancedResourceRules;
using Planner.Domain.DTO.ResourceRules;
using Planner.Domain.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Planner.Domain.ResourceRules
{
    /// <summary>
    ///     Use <see cref="AdvancedResourceRuleViewModel"/> over
    ///     <see cref="ResourceRule"/> in API responses, since it
    ///     holds the departments in the rule already with the full
    ///     data type <see cref="DepartmentWithServiceProvider"/> instead
    ///     of a join table only holding the id.
    /// </summary>
    [Serializable]
    public class AdvancedResourceRuleViewModel
    {
        /// <summary>
        /// Leaves every list null.
        /// </summary>
        public AdvancedResourceRuleViewModel()
        {
        }

        /// <summary>
        /// Scalars are copied directly, while resources and departments are projected into new
        /// lists.
        /// </summary>
        public AdvancedResourceRuleViewModel(
            ResourceRule resourceRuleDto,
            Dictionary<Guid, ServiceProviderEnum> departmentsWithServiceProvider)
        {
            this.IsPrimary = resourceRuleDto.IsPrimary;
            this.Quantity = resourceRuleDto.Quantity;
            this.ResourceTypeId = resourceRuleDto.ResourceTypeId;
            // Phone comes from the rule's link for that resource and is null without one.
            // Competencies skip links marked deleted and stay null when the resource has no link
            // collection. DepartmentResourceLinks must be non-null.
            this.Resources = resourceRuleDto.Resources.Select(resource => new AdvancedResourceRuleResource
            {
                ResourceId = resource.ResourceId,
                ResourceTypeId = resource.ResourceTypeId,
                Name = resource.Name,
                Initials = resource.Initials,
                PhoneNumber = resourceRuleDto.ResourceRuleResourceLinks.FirstOrDefault(r => r.ResourceId == resource.ResourceId)?.PhoneNumber,
                Competencies = resource.CompetenceResourceLinks?
                    .Where(l => l.IsDeleted is false).Select(crl => crl.CompetenceId)
                    .ToList(),
                DepartmentIds = resource.DepartmentResourceLinks.Select(x => x.DepartmentId).ToList()
            }).ToList();
            // This list is shared with the source rule, not copied.
            this.CompetenceIds = resourceRuleDto.CompetenceIds;
            this.RelationTypeId = resourceRuleDto.RelationTypeId;
            // The dictionary indexer throws KeyNotFoundException if any department in the rule is
            // missing from departmentsWithServiceProvider.
            this.Departments = resourceRuleDto.Departments.Select(x => new DepartmentWithServiceProvider
            {
                DepartmentId = x.DepartmentId,
                Name = x.Name,
                ServiceProvider = departmentsWithServiceProvider[x.DepartmentId],
            }).ToList();
        }
        public bool IsPrimary { get; set; }
        public int Quantity { get; set; }
        public Guid ResourceTypeId { get; set; }
        public List<AdvancedResourceRuleResource> Resources { get; set; }
        public List<Guid> CompetenceIds { get; set; }
        public Guid? RelationTypeId { get; set; }
        public List<DepartmentWithServiceProvider> Departments { get; set; }
    }
}
