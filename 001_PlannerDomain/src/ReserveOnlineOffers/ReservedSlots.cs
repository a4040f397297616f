/*
 * Read model for a reserved slot. It holds the window, offer ids, resource summaries, color code,
 * title, two override flags, an optional recurrence id and person group, and attached notes. Each
 * note and each resource summary has its own small class in this file.
 */
using Planner.Domain.ValueTypes;
using System;
using System.Collections.Generic;

namespace Planner.Domain.ReserveOnlineOffers
{
    [Serializable]
    public class ReservedSlots
    {
        public CalendarItemDateTime From { get; set; }
        public CalendarItemDateTime To { get; set; }
        public List<Guid> Offers { get; set; }
        /// <summary>
        /// No list here is initialized, so each one is null until set.
        /// </summary>
        public List<ResourceSlotVM> Resources { get; set; }
        public string ColorCode { get; set; }
        public string Title { get; set; }
        public Guid ReserveSlotForOfferId { get; set; }
        public bool IgnoreOpeningHours { get; set; }
        public bool IgnoreResourceAvailability { get; set; }
        /// <summary>
        /// Nullable here, whereas SaveSlotForOfferRequest uses a non-nullable Guid for
        /// TaskRecurrenceId.
        /// </summary>
        public Guid? TaskRecurrenceId { get; set; }
        public ReservedOnlineOfferPersonGroup PersonGroup { get; set; }
        public List<OnlineOfferReservationNote> Notes { get; set; }
    }
    
    [Serializable]
    public class OnlineOfferReservationNote
    {
        public Guid OnlineOfferReservationNoteId { get; set; }
        public DateTime CreationTime { get; set; }
        public string Content { get; set; }
    }

    [Serializable]
    public class ResourceSlotVM
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public bool IsHardware { get; set; }
        public bool AllowWhiteTimeBooking { get; set; }
    }
}
