/*
 * Serializable pairing of a shipment-type enum value with its display name.
 */
using Planner.Domain.Enums.Communication;
using System;

namespace Planner.Domain
{
    [Serializable]
    public class CommunicationShipmentType
    {
        public CommunicationShipmentTypeEnum ShipmentTypeEnum { get; set; }
        public string Name { get; set; }
    }
}
