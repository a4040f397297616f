/*
 * Shipment channels numbered 1 to 3, with zero left unnamed.
 */
namespace Planner.Domain.Enums.Communication
{
    public enum CommunicationShipmentTypeEnum
    {
        Email = 1,
        Sms = 2,
        Letter = 3
    }
}
