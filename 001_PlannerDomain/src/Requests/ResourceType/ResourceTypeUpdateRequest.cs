/*
 * Update input: the create fields plus the id of the resource type to update.
 */
using System;

namespace Planner.Domain.Requests.ResourceType
{
    [Serializable]
    public class ResourceTypeUpdateRequest : ResourceTypeRequest
    {
        public Guid ResourceTypeId { get; set; }
    }
}
