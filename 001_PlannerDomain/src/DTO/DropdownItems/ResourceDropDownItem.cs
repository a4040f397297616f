/*
 * Dropdown entry for a resource that adds its resource type id.
 */
using System;

namespace Planner.Domain.DTO.DropdownItems
{
    [Serializable]
    public class ResourceDropDownItem : DropDownItem
    {
        public Guid ResourceTypeId { get; set; }
    }
}
