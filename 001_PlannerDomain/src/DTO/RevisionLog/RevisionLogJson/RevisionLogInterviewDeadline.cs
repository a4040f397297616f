/*
 * Deadline part of a revision log JSON entry, with JsonProperty attributes fixing its JSON key
 * names.
 */
using Newtonsoft.Json;
using System;

namespace Planner.Domain.DTO.RevisionLog.RevisionLogJson
{
    [Serializable]
    public class RevisionLogInterviewDeadline
    {
        [JsonProperty("Mødetype")]
        public string TaskTypeName { get; set; }

        [JsonProperty("FristDato")]
        public DateTime? DeadlineDate { get; set; }
    }
}
