/*
 * Citizen part of a revision log JSON entry, mapping name and CPR number to fixed keys.
 */
using Newtonsoft.Json;
using System;

namespace Planner.Domain.DTO.RevisionLog.RevisionLogJson
{
    [Serializable]
    public class RevisionLogPersonStatus
    {
        [JsonProperty("Navn")]
        public string Name { get; set; }

        [JsonProperty("Cpr nummer")]
        public string Cpr { get; set; }
    }
}
