/*
 * Parameters for a reservation check on one slot: root department, offer id, a From–To window and
 * resource ids, all fixed by the constructor.
 */
using Planner.Domain.ValueTypes;
using System;
using System.Collections.Generic;

namespace Planner.Domain.ReserveOnlineOffers
{
    [Serializable]
    public class IsSlotReservedCheckedRequest
    {
        public IsSlotReservedCheckedRequest(
            Guid rootDepartmentId,
            CalendarItemDateTime from,
            CalendarItemDateTime to,
            Guid offerId,
            List<Guid> resources)
        {
            this.RootDepartmentId = rootDepartmentId;
            this.From = from;
            this.To = to;
            this.OfferId = offerId;
            // Takes a private copy of the resources, so changing the caller's list afterwards has
            // no effect; null gives an empty list.
            this.Resources = resources != null ? new List<Guid>(resources) : new List<Guid>();
        }

        public Guid RootDepartmentId { get; }
        public CalendarItemDateTime From { get; }
        public CalendarItemDateTime To { get; }
        public List<Guid> Resources { get; }
        public Guid OfferId { get; }
    }
}
