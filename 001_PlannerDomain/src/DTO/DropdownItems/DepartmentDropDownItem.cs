/*
 * Dropdown entry for a department. It adds a service provider, child departments of the same type
 * forming a tree, and the department's resource entries.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.Enums;


namespace Planner.Domain.DTO.DropdownItems
{
    [Serializable]
    public class DepartmentDropDownItem : DropDownItem
    {
        public ServiceProviderEnum ServiceProvider { get; set; }

        public List<DepartmentDropDownItem> Children { get; set; }

        public List<ResourceDropDownItem> Resources { get; set; }
        }
}
