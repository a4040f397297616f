/*
 * Create input for a resource type: a name, an abbreviation and the group it belongs to.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain.Requests.ResourceType
{
    [Serializable]
    public class ResourceTypeRequest
    {
        public string Name { get; set; }
        public string Abbreviation { get; set; }
        public ResourceTypeGroupEnum ResourceTypeGroupEnum { get; set; }
    }
}
