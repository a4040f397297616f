/*
 * Shared base for the arrival status messages. Its JsonProperty names fix the camelCase keys that
 * every subclass sends.
 */
using System;
using Newtonsoft.Json;

namespace Planner.Domain.Requests.SignalR
{
    [Serializable]
    public abstract class NotifyArrivalStatusChangedBaseRequest
    {
        [JsonProperty("taskId")]
        public Guid TaskId { get; set; }
        [JsonProperty("taskPersonStatusLinkId")]
        public Guid TaskPersonStatusLinkId { get; set; }
    }
}
