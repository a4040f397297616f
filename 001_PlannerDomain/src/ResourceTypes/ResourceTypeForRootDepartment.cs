/*
 * Flattens a ResourceType into a serializable view for a root department. It copies the id, name,
 * abbreviation, group enum and hardware flag, and derives two values at construction: whether the
 * type is a shared group type, and the localization key of its group.
 */
using System;
using Planner.Domain.Enums;


namespace Planner.Domain.ResourceTypes
{
    [Serializable]
    public class ResourceTypeForRootDepartment
    {
        public ResourceTypeForRootDepartment(ResourceType resourceType)
        {
            ResourceTypeId = resourceType.ResourceTypeId;
            Name = resourceType.Name;
            Abbreviation = resourceType.Abbreviation;
            ResourceTypeGroupEnum = resourceType.ResourceTypeGroupEnum;
            // A type with no RootDepartmentId counts as a group type. A type bound to a department
            // gives false.
            IsResourceTypeGroup = !resourceType.RootDepartmentId.HasValue;
            // Computed once from the group enum through Enumerations.GetEnumDescription. Assigning
            // ResourceTypeGroupEnum later does not refresh this key.
            ResourceTypeGroupLocalizationKey = Enumerations.GetEnumDescription(resourceType.ResourceTypeGroupEnum);
            IsHardware = resourceType.Hardware;
        }

        public Guid ResourceTypeId { get; set; }
        public string Name { get; set; }
        public string Abbreviation { get; set; }
        public ResourceTypeGroupEnum ResourceTypeGroupEnum { get; set; }
        public string ResourceTypeGroupLocalizationKey { get; set; }
        public bool IsResourceTypeGroup { get; set; }
        public bool IsHardware { get; set; }
    }
}
