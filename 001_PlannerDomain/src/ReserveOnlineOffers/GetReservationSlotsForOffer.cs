/*
 * Query parameters for one offer's reservation slots. They hold a root department, the offer id
 * and a From–To window of CalendarItemDateTime values, all fixed by the constructor.
 */
using Planner.Domain.ValueTypes;
using System;

namespace Planner.Domain.ReserveOnlineOffers
{
    [Serializable]
    public class GetReservationSlotsForOffer
    {
        public GetReservationSlotsForOffer(Guid rootDepartmentId, CalendarItemDateTime from, CalendarItemDateTime to, Guid offerId)
        {
            this.RootDepartmentId = rootDepartmentId;
            this.From = from;
            this.To = to;
            this.OfferId = offerId;
        }

        public Guid RootDepartmentId { get; }
        public CalendarItemDateTime From { get; }
        public CalendarItemDateTime To { get; }
        public Guid OfferId { get; }
    }
}
