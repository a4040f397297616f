/*
 * Names six fixed Guid identifiers for resource properties covering overbooking, booking
 * percentages and capacities. Each is parsed once at type initialization.
 */
using System;

namespace Planner.Domain.Constants
{
    public static class ResourceProperty
    {
        /// <summary>
        /// If a literal were malformed, Guid.Parse would throw a FormatException, which would
        /// surface as a TypeInitializationException on first use of this class.
        /// </summary>
        public static readonly Guid AcceptOverbookingResourcePropertyId = Guid.Parse("EBAF4134-9168-44F3-A412-14A81F616DD0");
        public static readonly Guid AutomaticBookingPercentageResourcePropertyId = Guid.Parse("43C81956-7C68-4965-B5D2-F58AFD07E8FF");
        public static readonly Guid BookingPercentageResourcePropertyId = Guid.Parse("F98DAA2A-C011-4739-ADCA-3CAC10A9FA09");
        public static readonly Guid MaxCapacityResourcePropertyId = Guid.Parse("6E1ACF90-B3BB-4B3A-8787-93B28A672064");
        public static readonly Guid MaxWorkerCapacityResourcePropertyId = Guid.Parse("EED033FA-4D41-4096-AE4B-48E304E7D84A");
        public static readonly Guid OverbookingCapacityResourcePropertyId = Guid.Parse("62609477-6CD8-4E08-A78F-83B345902671");
    }
}
