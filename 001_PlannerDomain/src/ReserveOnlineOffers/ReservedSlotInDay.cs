/*
 * Slim slot record holding a calendar window, the reserve-slot-for-offer id and a title.
 */
using Planner.Domain.ValueTypes;
using System;

namespace Planner.Domain.ReserveOnlineOffers
{
    [Serializable]
    public class ReservedSlotInDay
    {
        public CalendarItemDateTime From { get; set; }
        public CalendarItemDateTime To { get; set; }
        public Guid ReserveSlotForOfferId { get; set; }
        public string Title { get; set; }
    }
}
