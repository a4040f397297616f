/*
 * Two flags choose whether a person group attribute link is loaded with its attribute and with the
 * attribute group.
 */
using System;
namespace Planner.Domain.Requests
{
    /// <summary>
    /// Request class for including person group attribute links
    /// </summary>
    [Serializable]
    public class PersonGroupAttributeLinkIncludeRequest
    {
        public Boolean IncludeAttribute { get; set; }
        public Boolean IncludeAttributeGroup { get; set; }
    }
}
