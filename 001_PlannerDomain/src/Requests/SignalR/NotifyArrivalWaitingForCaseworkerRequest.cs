/*
 * Waiting-for-caseworker status message. It adds the wait end time, the responsible resource's id
 * and name, and start and end times to the base ids, all under fixed camelCase keys.
 */
using System;
using Newtonsoft.Json;

namespace Planner.Domain.Requests.SignalR
{
    [Serializable]
    public class NotifyArrivalWaitingForCaseworkerRequest : NotifyArrivalStatusChangedBaseRequest
    {
        [JsonProperty("waitEndTime")]
        public DateTime WaitEndTime { get; set; }
        
        [JsonProperty("responsibleResourceId")]
        public Guid ResponsibleResourceId { get; set; }
        
        [JsonProperty("responsibleResourceName")]
        public string ResponsibleResourceName { get; set; }

        [JsonProperty("startTime")]
        public DateTime StartTime { get; set; }
        
        [JsonProperty("endTime")]
        public DateTime EndTime { get; set; }
    }
}
