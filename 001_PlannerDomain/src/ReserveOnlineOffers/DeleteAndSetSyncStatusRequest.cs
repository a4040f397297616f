/*
 * Names the reserved slots for offers and a sync status to apply. The constructor stores the given
 * list reference as is, and both properties stay publicly settable.
 */
using Planner.Domain.Enums;
using System;
using System.Collections.Generic;

namespace Planner.Domain.ReserveOnlineOffers
{
    [Serializable]
    public class DeleteAndSetSyncStatusRequest
    {
        public List<Guid> ReserveSlotForOfferIds { get; set; }
        public TaskResourceSyncStatusTypes SyncStatus { get; set; }

        public DeleteAndSetSyncStatusRequest(List<Guid> reserveSlotForOfferIds, TaskResourceSyncStatusTypes syncStatus)
        {
            this.ReserveSlotForOfferIds = reserveSlotForOfferIds;
            this.SyncStatus = syncStatus;
        }
    }
}
