/*
 * Department dropdown entry whose children are DepartmentDropDownItem objects. IsDisabled is
 * inherited from DropDownItem.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO.DropdownItems
{
    [Serializable]
    public class DepartmentDropdownWithDisabledItems : DropDownItem
    {
        public List<DepartmentDropDownItem> Children { get; set; }
    }
}
