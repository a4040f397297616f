/*
 * Done status message with end, wait-end and leave times. Each is a non-nullable DateTime, so an
 * unset one is sent as DateTime.MinValue.
 */
using System;
using Newtonsoft.Json;

namespace Planner.Domain.Requests.SignalR
{
    [Serializable]
    public class NotifyArrivalDoneRequest : NotifyArrivalStatusChangedBaseRequest
    {
        [JsonProperty("endTime")]
        public DateTime EndTime { get; set; }
        
        [JsonProperty("waitEndTime")]
        public DateTime WaitEndTime { get; set; }
        
        [JsonProperty("arrivalLeaveTime")]
        public DateTime ArrivalLeaveTime { get; set; }
    }
}
