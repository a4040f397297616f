/*
 * Twelve utilization columns numbered 0 to 11 in the listed order; after Date and Resource, each
 * hours column is followed by its percentage column.
 */
namespace Planner.Domain.Enums;

public enum ResourceCapacityUtilizationEnum
{
    Date = 0,
    Resource = 1,
    SummonedHours = 2,
    SummonedPercentage = 3,
    ReservedHours = 4,
    ReservePercentage = 5,
    WhiteTimeHours = 6,
    WhiteTimePercentage = 7,
    ExternalHours = 8,
    ExternalPercentage = 9,
    TotalHours = 10,
    TotalPercentage = 11
}
