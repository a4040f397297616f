/*
 * Message that a task has moved, giving its id and its new start and end times under camelCase
 * keys.
 */
using System;
using Newtonsoft.Json;

namespace Planner.Domain.Requests.SignalR
{
    [Serializable]
    public class NotifyTaskMoveRequest
    {
        [JsonProperty("taskId")]
        public Guid TaskId { get; set; }
        [JsonProperty("startTime")]
        public DateTime StartTime { get; set; }
        [JsonProperty("endTime")]
        public DateTime EndTime { get; set; }
    }
}
