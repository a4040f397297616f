/*
 * A single message for any arrival status change, with the status as an enum, start and end times
 * and the responsible resource. It does not derive from the base class, so it declares taskId and
 * taskPersonStatusLinkId itself.
 */
using System;
using Newtonsoft.Json;
using Planner.Domain.Enums;

namespace Planner.Domain.Requests.SignalR
{
    [Serializable]
    public class NotifyArrivalStatusChangedRequest
    {
        [JsonProperty("taskId")]
        public Guid TaskId { get; set; }
        [JsonProperty("taskPersonStatusLinkId")]
        public Guid TaskPersonStatusLinkId { get; set; }
        [JsonProperty("startTime")]
        public DateTime StartTime { get; set; }
        [JsonProperty("endTime")]
        public DateTime EndTime { get; set; }
        [JsonProperty("arrivalStatus")]
        public ArrivalStatusEnum ArrivalStatus { get; set; }
        [JsonProperty("responsibleResourceId")]
        public Guid ResponsibleResourceId { get; set; }
        [JsonProperty("responsibleResourceName")]
        public string ResponsibleResourceName { get; set; }
    }
}
