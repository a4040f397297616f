/*
 * Asks for the next arrival in one reception queue with a given status, along with what to
 * include. These three values are fixed at construction.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class GetNextArrivalForReceptionQueueIdAndArrivalStatusRequest
    {
        public GetNextArrivalForReceptionQueueIdAndArrivalStatusRequest(Guid receptionQueueId, ArrivalStatusEnum arrivalStatus, ArrivalIncludeRequest includeRequest)
        {
            ReceptionQueueId = receptionQueueId;
            ArrivalStatus = arrivalStatus;
            IncludeRequest = includeRequest;
        }

        public Guid ReceptionQueueId { get; }
        public ArrivalStatusEnum ArrivalStatus { get; }
        public ArrivalIncludeRequest IncludeRequest { get; }

        /// <summary>
        /// The constructor does not set this, so it holds the DateTime default, the minimum value,
        /// until a caller assigns it.
        /// </summary>
        public DateTime Today { get; set; }
    }
}
