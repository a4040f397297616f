/*
 * Service providers numbered 1 to 8, with no member valued zero.
 */
namespace Planner.Domain.Enums;

public enum ServiceProviderEnum
{
    Quadaza = 1,
    Kombit = 2,
    Wfp = 3,
    KmdNexus = 4,
    F2 = 5,
    Datafordeler = 6,
    WorkZone = 7,
    FstyrDrivingLicense = 8
}
