/*
 * Shape of a revision log entry serialised as JSON with Newtonsoft.Json. Each JsonProperty
 * attribute fixes the JSON key apart from the C# name. Renaming a property therefore leaves the
 * JSON unchanged, while editing a key string stops existing entries from mapping to that property.
 * Resource, PersonStatus and InterviewDeadline nest the sibling classes.
 */
using Newtonsoft.Json;
using System;

namespace Planner.Domain.DTO.RevisionLog.RevisionLogJson
{
    [Serializable]
    public class RevisionLogJson
    {
        [JsonProperty("Dato")]
        public DateTime Date { get; set; }

        [JsonProperty("Bruger")]
        public string User { get; set; }

        [JsonProperty("Haendelsestype")]
        public string RevisionLogType { get; set; }

        [JsonProperty("Beskrivelse")]
        public string Description { get; set; }

        [JsonProperty("Team")]
        public string DepartmentName { get; set; }

        [JsonProperty("Moededetaljer")]
        public string TaskNumber { get; set; }

        /// <summary>
        /// Key strings must match existing entries character for character, so this one is kept
        /// exactly as written.
        /// </summary>
        [JsonProperty("Resourse")]
        public RevisionLogResource Resource { get; set; }

        [JsonProperty("Borger")]
        public RevisionLogPersonStatus PersonStatus { get; set; }

        [JsonProperty("OnlineTilbud")]
        public string OnlineOfferInternalName { get; set; }

        [JsonProperty("Indkladelseskabelon")]
        public string TaskTemplateName { get; set; }

        [JsonProperty("Infoskaerm")]
        public string InfoScreenName { get; set; }

        [JsonProperty("Distrikt")]
        public string DistrictName { get; set; }

        [JsonProperty("Frist")]
        public RevisionLogInterviewDeadline InterviewDeadline { get; set; }

        [JsonProperty("Receptionskoe")]
        public string ReceptionQueueName { get; set; }
    }
}
