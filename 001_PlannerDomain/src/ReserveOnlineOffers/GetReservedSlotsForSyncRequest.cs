/*
 * Query for reserved slots to sync: a time window, resource ids and an optional numeric sync
 * status, all publicly settable.
 */
using Planner.Domain.ValueTypes;
using System;
using System.Collections.Generic;

namespace Planner.Domain.ReserveOnlineOffers
{
    [Serializable]
    public class GetReservedSlotsForSyncRequest
    {
        public List<Guid> Resources { get; set; }
        public CalendarItemDateTime From { get; set; }
        public CalendarItemDateTime To { get; set; }
        public int? SyncStatus { get; set; }

        public GetReservedSlotsForSyncRequest(
            CalendarItemDateTime from,
            CalendarItemDateTime to,
            List<Guid> resources,
            int? syncStatus)
        {
            From = from;
            To = to;
            // Null becomes an empty list, but a non-null list is kept by reference rather than
            // copied.
            Resources = resources ?? new List<Guid>();
            SyncStatus = syncStatus;
        }
    }
}
