/*
 * Time window plus resource ids for a reservations query, all fixed at construction.
 */
using Planner.Domain.ValueTypes;
using System;
using System.Collections.Generic;

namespace Planner.Domain.ReserveOnlineOffers
{
    [Serializable]
    public class GetReservationsRequest
    {
        public CalendarItemDateTime From { get; }
        public CalendarItemDateTime To { get; }
        public List<Guid> Resources { get; }

        public GetReservationsRequest(CalendarItemDateTime from, CalendarItemDateTime to, List<Guid> resources)
        {
            this.From = from;
            this.To = to;
            // Copies the list so later changes to the caller's list don't reach this request; null
            // becomes an empty list, so Resources is never null.
            this.Resources = resources != null ? new List<Guid>(resources) : new List<Guid>();
        }
    }
}
