/*
 * Serializes an arrival status entry with Newtonsoft.Json. Its JsonProperty attributes fix the
 * camel-case name written for each property, whatever the C# property is called.
 */
using Newtonsoft.Json;
using Planner.Domain.Enums;
using System;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class InfoDto
    {
        // Ensures JSON property names conform to specification for our external parters
        [JsonProperty("taskPersonStatusLinkId")]
        public Guid TaskPersonStatusLinkId { get; set; }
        [JsonProperty("arrivalStatus")]
        public ArrivalStatusEnum ArrivalStatus { get; set; }
        [JsonProperty("personIdentifier")]
        public string PersonIdentifier { get; set; }
        [JsonProperty("resourceName")]
        public string ResourceName { get; set; }
    }
}
