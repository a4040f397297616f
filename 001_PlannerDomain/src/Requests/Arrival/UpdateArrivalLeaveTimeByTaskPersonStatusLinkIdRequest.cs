/*
 * Pairs a task-person status link id with a new arrival leave time. The constructor is the only
 * way to build one, though both properties keep public setters.
 */
using System;

namespace Planner.Domain.Requests.Arrival
{
    [Serializable]
    public class UpdateArrivalLeaveTimeByTaskPersonStatusLinkIdRequest
    {
        public Guid TaskPersonStatusLinkId { get; set; }
        public DateTime ArrivalLeaveTime { get; set; }

        public UpdateArrivalLeaveTimeByTaskPersonStatusLinkIdRequest(Guid taskPersonStatusLinkId, DateTime arrivalLeaveTime)
        {
            TaskPersonStatusLinkId = taskPersonStatusLinkId;
            ArrivalLeaveTime = arrivalLeaveTime;
        }
    }
}
