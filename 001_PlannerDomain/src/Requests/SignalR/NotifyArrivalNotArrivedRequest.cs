/*
 * Not-arrived status message that serializes only the base taskId and taskPersonStatusLinkId.
 */
using System;

namespace Planner.Domain.Requests.SignalR
{
    [Serializable]
    public class NotifyArrivalNotArrivedRequest : NotifyArrivalStatusChangedBaseRequest
    {
    }
}
