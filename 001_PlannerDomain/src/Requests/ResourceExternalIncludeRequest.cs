/*
 * A single flag telling an external-resource lookup whether to also load the linked resource.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class ResourceExternalIncludeRequest
    {
        public bool IncludeResource { get; set; }
    }
}
