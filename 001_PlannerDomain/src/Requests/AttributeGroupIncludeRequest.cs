/*
 * Two flags, false by default, asking for an attribute group's attributes or person groups.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class AttributeGroupIncludeRequest
    {
        public bool IncludeAttributes { get; set; }
        public bool IncludePersonGroups { get; set; }
    }
}
