/*
 * Role type id and Name pair; Name is the property that DropDownListCombobox binds as its display
 * text.
 */
using System;

namespace Planner.OutlookAddin.DomainObjects
{
    public class TaskPersonStatusLinkRoleTypeDisplayObject
    {
        public Guid TaskPersonStatusLinkRoleTypeId { get; set; }
        public string Name { get; set; }
    }
}
