/*
 * Base dropdown entry with an id, a display name and a disabled flag. The department and resource
 * items extend it.
 */
using System;

namespace Planner.Domain.DTO.DropdownItems
{
    [Serializable]
    public class DropDownItem
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public bool IsDisabled { get; set; }
    }
}
