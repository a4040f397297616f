/*
 * Names the reception queue and the resource for fetching the next arrived arrival. Both ids are
 * set once in the constructor and are read-only afterwards.
 */
using System;
namespace Planner.Domain.Requests
{
    /// <summary>
    /// Represents a request to fetch next arrived arrival
    /// </summary>
    [Serializable]
    public class FetchNextArrivedArrivalRequest
    {
        public FetchNextArrivedArrivalRequest(Guid receptionQueueId, Guid resourceId)
        {
            this.ReceptionQueueId = receptionQueueId;
            this.ResourceId = resourceId;
        }

        public Guid ReceptionQueueId { get;}
        public Guid ResourceId { get; }
    }
}
