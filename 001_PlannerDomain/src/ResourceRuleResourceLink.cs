/*
 * A serializable link that carries a resource id and a phone number.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class ResourceRuleResourceLink
    {
        public Guid ResourceId { get; set; }
        public string PhoneNumber { get; set; }
    }
}
