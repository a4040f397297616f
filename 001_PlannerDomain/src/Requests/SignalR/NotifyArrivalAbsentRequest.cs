/*
 * Absent status message that adds endTime to the task and link ids from the base.
 */
using System;
using Newtonsoft.Json;

namespace Planner.Domain.Requests.SignalR
{
    [Serializable]
    public class NotifyArrivalAbsentRequest : NotifyArrivalStatusChangedBaseRequest
    {
        [JsonProperty("endTime")]
        public DateTime EndTime { get; set; }
    }
}
