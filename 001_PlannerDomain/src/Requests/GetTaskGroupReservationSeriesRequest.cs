/*
 * Names one task group reservation and whether only the reservations after it in its series are
 * wanted.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class GetTaskGroupReservationSeriesRequest
    {
        public Guid TaskGroupReservationId { get; set; }
        public bool GetOnlySubsequentReservationsInSeries { get; set; }
    }
}
