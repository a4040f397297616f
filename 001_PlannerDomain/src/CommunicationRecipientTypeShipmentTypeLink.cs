/*
 * Serializable link row joining a recipient type to a shipment type by their integer ids, under
 * its own Guid key.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class CommunicationRecipientTypeShipmentTypeLink
    {
        public Guid CommunicationRecipientTypeShipmentTypeLinkId { get; set; }
        public int CommunicationRecipientTypeId { get; set; }
        public int CommunicationShipmentTypeId { get; set; }
    }
}
