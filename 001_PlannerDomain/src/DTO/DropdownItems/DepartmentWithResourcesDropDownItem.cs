/*
 * Recursive department dropdown entry: it holds child departments of the same type, and each level
 * has its own list of resource entries.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO.DropdownItems
{
    [Serializable]
    public class DepartmentWithResourcesDropDownItem : DropDownItem
    {
        public List<DepartmentWithResourcesDropDownItem> Children { get; set; }

        public List<ResourceDropDownItem> Resources { get; set; }
    }
}
