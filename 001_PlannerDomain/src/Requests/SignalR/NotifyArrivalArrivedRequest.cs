/*
 * Arrived status message that adds the arrival time and the arrival number, a string, to the base
 * ids.
 */
using System;
using Newtonsoft.Json;

namespace Planner.Domain.Requests.SignalR
{
    [Serializable]
    public class NotifyArrivalArrivedRequest : NotifyArrivalStatusChangedBaseRequest
    {

        [JsonProperty("arrivalTime")]
        public DateTime ArrivalTime { get; set; }

        [JsonProperty("arrivalNumber")]
        public string ArrivalNumber { get; set; }
    }
}
