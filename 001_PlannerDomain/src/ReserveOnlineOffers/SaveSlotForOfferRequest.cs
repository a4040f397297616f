/*
 * Input for saving one reserved slot for offers, with a check on whether two such requests
 * describe the same slot content.
 */
using Planner.Domain.Enums;
using Planner.Domain.ValueTypes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Planner.Domain.ReserveOnlineOffers
{
    [Serializable]
    public class SaveSlotForOfferRequest
    {
        public Guid ReserveSlotForOfferId { get; set; }
        public CalendarItemDateTime From { get; set; }
        public CalendarItemDateTime To { get; set; }
        public List<Guid> Offers { get; set; }
        public List<Guid> Resources { get; set; }
        public string ColorCode { get; set; }
        public string Title { get; set; }
        public TaskResourceSyncStatusTypes SyncStatus { get; set; }
        public bool IgnoreOpeningHours { get; set; }
        public bool IgnoreResourceAvailability { get; set; }
        public Guid TaskRecurrenceId { get; set; }
        public Guid? PersonGroupId { get; set; }

        /// <summary>
        /// Ignores the slot id, sync status, recurrence id and person group. Only the window,
        /// title, color, offer and resource ids and the two override flags must match.
        /// </summary>
        public bool IsCompatible(SaveSlotForOfferRequest someOtherSlot)
        {
            // Order of ids is ignored: offers [A,B] and [B,A] match, while [A] and [A,B] fail on
            // the count. Both Offers lists and both Resources lists must be non-null, or the calls
            // on them throw. Two null titles compare as equal.
            return From == someOtherSlot.From &&
                   To == someOtherSlot.To &&
                   string.Compare(Title, someOtherSlot.Title, StringComparison.InvariantCulture) == 0 &&
                   string.Compare(ColorCode, someOtherSlot.ColorCode, StringComparison.InvariantCulture) == 0 &&
                   Offers.All(pair => someOtherSlot.Offers.Contains(pair)) &&
                   Offers.Count() == someOtherSlot.Offers.Count() &&
                   Resources.All(pair => someOtherSlot.Resources.Contains(pair)) &&
                   Resources.Count() == someOtherSlot.Resources.Count() &&
                   IgnoreOpeningHours == someOtherSlot.IgnoreOpeningHours &&
                   IgnoreResourceAvailability == someOtherSlot.IgnoreResourceAvailability;
        }
    }
}
