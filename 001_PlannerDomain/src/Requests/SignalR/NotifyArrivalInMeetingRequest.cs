/*
 * In-meeting status message that names the responsible resource by id and name and adds the wait
 * end time to the base ids.
 */
using System;
using Newtonsoft.Json;

namespace Planner.Domain.Requests.SignalR
{
    [Serializable]
    public class NotifyArrivalInMeetingRequest : NotifyArrivalStatusChangedBaseRequest
    {
        [JsonProperty("responsibleResourceId")]
        public Guid ResponsibleResourceId { get; set; }
        [JsonProperty("responsibleResourceName")]
        public string ResponsibleResourceName { get; set; }
        [JsonProperty("waitEndTime")]
        public DateTime WaitEndTime { get; set; }
    }
}
