/*
 * Resource part of a revision log JSON entry, mapping name and email to fixed keys.
 */
using Newtonsoft.Json;
using System;

namespace Planner.Domain.DTO.RevisionLog.RevisionLogJson
{
    [Serializable]
    public class RevisionLogResource
    {
        [JsonProperty("Navn")]
        public string Name { get; set; }

        [JsonProperty("Email")]
        public string Email { get; set; }
    }
}
