/*
 * Pairs a person group id with a person status id to select the links between them; both are plain
 * settable properties.
 */
using System;

namespace Planner.Domain.Requests
{
    /// <summary>
    /// Request object for getting person group link based on person status and person group.
    /// </summary>
    [Serializable]
    public class PersonGroupPersonStatusLinksRequest
    {
        public Guid PersonGroupId { get; set; }

        public Guid PersonStatusId { get; set; }
    }
}
