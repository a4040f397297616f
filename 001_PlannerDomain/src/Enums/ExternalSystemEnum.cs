/*
 * Nineteen external systems numbered zero to eighteen by position; inserting a member mid-list
 * shifts every later value.
 */
namespace Planner.Domain.Enums;

public enum ExternalSystemEnum
{
    Wfp,
    Quadaza,
    Kombit,
    Cura,
    Nexus,
    FoaFiks,
    KmdMomentum,
    NgDp,
    SchultzFasit,
    NorviraCommunication,
    Trifork,
    MicrosoftTeams,
    F2,
    Datafordeler,
    WorkZone,
    ActiveDirectory,
    FstyrDrivingLicense,
    Adyen,
    Dsa
}
