/*
 * Adds a reception id and an optional name filter to the queue include flags it inherits.
 */
using System;
namespace Planner.Domain.Requests
{
    /// <summary>
    /// Request class for getting the queues for a reception
    /// </summary>
    [Serializable]
    public class GetReceptionQueuesByReceptionIdAndNameFilterRequest : GetReceptionQueueRequest
    {
        public GetReceptionQueuesByReceptionIdAndNameFilterRequest(Guid receptionId)
        {
            this.ReceptionId = receptionId;
            // Null is already the default here; the filter stays unset until a caller assigns it
            // after construction.
            this.NameFilter = null;
        }

        public Guid ReceptionId { get; }
        public String NameFilter { get; set; }
    }
}
