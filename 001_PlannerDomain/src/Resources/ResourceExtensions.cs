/*
 * Extension methods that project a list of Resource objects to their ids or names. When the list
 * itself is null, they return an empty list instead of null.
 */
using System.Collections.Generic;
using System.Linq;

namespace Planner.Domain.Resources
{
    public static class ResourceExtensions
    {
        public static List<System.Guid> ToResourceIds(this List<Resource> resources)
        {
            if (resources != null)
                return resources.Select(x => x.ResourceId).ToList();
            return new List<System.Guid>();
        }

        public static List<string> ToResourceNames(this List<Resource> resources)
        {
            // Same null handling as ToResourceIds, written with null-conditional and
            // null-coalescing operators.
            return resources?.Select(x => x.Name).ToList() ?? new List<string>();
        }
    }
}
