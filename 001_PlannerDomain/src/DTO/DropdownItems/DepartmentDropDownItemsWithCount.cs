/*
 * Pairs an array of department dropdown items with an integer Count that is set independently of
 * the array.
 */
using System;

namespace Planner.Domain.DTO.DropdownItems
{
    [Serializable]
    public class DepartmentDropDownItemsWithCount
    {
        public DepartmentDropDownItem[] Departments { get; set; }

        public int Count { get; set; }
    }
}
