/*
 * Pairs a task-person status link id with a new ArrivalStatusEnum value, set through the only
 * constructor. Both properties keep public setters, so callers may change them afterwards.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain.Requests.Arrival
{
    [Serializable]
    public class UpdateArrivalStatusByTaskPersonStatusLinkIdRequest
    {
        public Guid TaskPersonStatusLinkId { get; set; }
        public ArrivalStatusEnum ArrivalStatus { get; set; }

        public UpdateArrivalStatusByTaskPersonStatusLinkIdRequest(Guid taskPersonStatusLinkId, ArrivalStatusEnum arrivalStatus)
        {
            TaskPersonStatusLinkId = taskPersonStatusLinkId;
            ArrivalStatus = arrivalStatus;
        }
    }
}
