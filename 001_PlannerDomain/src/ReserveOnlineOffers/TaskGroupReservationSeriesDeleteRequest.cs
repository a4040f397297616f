/*
 * Names a task group reservation and whether only the reservations after it are deleted.
 */
using System;

namespace Planner.Domain.ReserveOnlineOffers
{
    [Serializable]
    public class TaskGroupReservationSeriesDeleteRequest
    {
        public Guid TaskGroupReservationId { get; set; }
        public bool DeleteOnlySubsequentReservations { get; set; }
    }
}
