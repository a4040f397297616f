/*
 * Connector kinds with explicit, non-contiguous values, where 2 and 6 match no member even though
 * casting those integers still succeeds.
 */
namespace Planner.Domain.Enums.Communication
{
    public enum ConnectorTypeEnum
    {
        Printer = 1,

        CPSMS = 3,

        Email = 4,

        Esdh = 5,

        KmdFoniks = 7,

        KmdMomentumJournalization = 8,

        FoaEsdh = 9,

        DigitalPost = 10,

        NemSMS = 11,

        SchultzFasitJournalization = 12,

        F2 = 13, 

        NexusJournalization = 14,

        Ftfa = 15,

        WorkZone = 16
    }
}
