/*
 * Filters arrivals by reception, arrival status and date. It inherits its include options from
 * ArrivalIncludeRequest, so one object carries both what to fetch and what to load with it.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class GetArrivalsForReceptionByDateAndStatusRequest : ArrivalIncludeRequest
    {
        public GetArrivalsForReceptionByDateAndStatusRequest(Guid receptionId, ArrivalStatusEnum arrivalStatus, DateTime date)
        {
            ReceptionId = receptionId;
            ArrivalStatus = arrivalStatus;
            Date = date;
        }

        public Guid ReceptionId { get; }
        public ArrivalStatusEnum ArrivalStatus { get; }
        public DateTime Date { get; }
    }
}
