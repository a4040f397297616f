/*
 * Holds fixed Guid ids for the two address relation object types named by the fields.
 */
using System;

namespace Planner.Domain.Constants.Kombit;

public static class RelationObjectTypeIdConst
{
    public static readonly Guid AddressInDAR = new("f3dbede2-fe73-4b05-bd0e-c8eff15ba1bd");
    public static readonly Guid AddressInSTS = new("68719027-5061-49da-9b31-53b348408f68");
}
