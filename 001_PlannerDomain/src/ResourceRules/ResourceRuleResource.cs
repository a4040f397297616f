/*
 * Holds one resource id and a phone number.
 */
using System;

namespace Planner.Domain.ResourceRules
{
    /// <summary>
    /// DTO for manipulating resources related to <see cref="ResourceRule"/>
    /// </summary>
    [Serializable]
    public class ResourceRuleResource
    {
        public ResourceRuleResource()
        {
        }

        /// <summary>
        /// Copies only the id and the resource's Phone value; the parameterless constructor leaves
        /// both unset.
        /// </summary>
        public ResourceRuleResource(Resource resource)
        {
            this.ResourceId = resource.ResourceId;
            this.PhoneNumber = resource.Phone;
        }

        public Guid ResourceId { get; set; }
        public string PhoneNumber { get; set; }
    }
}
