/*
 * Id and name of the person group attached to a reserved slot.
 */
using System;

namespace Planner.Domain.ReserveOnlineOffers
{
    [Serializable]
    public class ReservedOnlineOfferPersonGroup
    {
        public Guid PersonGroupId { get; set; }
        public string Name { get; set; }
    }
}
