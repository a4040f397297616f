/*
 * Task type id and Name pair, shaped for DropDownListCombobox, which displays Name.
 */
using System;

namespace Planner.OutlookAddin.DomainObjects
{
    public class TaskTypeDisplayObject
    {
        public Guid TaskTypeId { get; set; }
        public string Name { get; set; }
    }
}
