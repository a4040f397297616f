/*
 * Record of one reserved offer slot on a resource. It holds its calendar window, title, HTML
 * calendar body, external id, creator name and creation time.
 */
using Planner.Domain.ValueTypes;
using System;

namespace Planner.Domain.ReserveOnlineOffers
{
    [Serializable]
    public class ReservedOnlineOfferSlot
    {
        public CalendarItemDateTime From { get; set; }
        public CalendarItemDateTime To { get; set; }
        public string Title { get; set; }
        public string CalendarBodyHtml { get; set; }
        public Guid ResourceId { get; set; }
        public Guid ReservedSlotForOfferId { get; set; }
        public string ExternalId { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
    }
}
