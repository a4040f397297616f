/*
 * Adds a reception button id to the root department and include flags of its base request.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class OnlineCategoriesRequest : OnlineCategoryModuleLinkBaseRequest
    {
        public Guid ReceptionButtonId { get; set; }
    }
}
