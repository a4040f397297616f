/*
 * Pairs a resource id with an external id and adds a lookup over a list of such pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Planner.Domain.ResourceExternalSystemLinks
{
    [Serializable]
    public class ResourceIdExternalIdPair
    {
        public Guid ResourceId { get; set; }
        public string ExternalId { get; set; }
    }

    public static class ResourceIdExternalIdPairExtensions
    {
        /// <summary>
        /// Returns the external id of the first pair with that resource id, or null when none
        /// matches.
        /// </summary>
        public static string GetExternalId(this List<ResourceIdExternalIdPair> resourceExternalIdPairs, Guid resourceId)
        {
            return resourceExternalIdPairs.FirstOrDefault(x => x.ResourceId == resourceId)?.ExternalId;
        }
    }
}
