namespace Planner.Domain.Enums.Synchronization;

/// <summary>
/// The free/busy status of an appointment.
/// Based on: https://learn.microsoft.com/en-us/exchange/client-developer/exchange-web-services/busystatustype-ews-xml-element
/// </summary>
public enum BusyStatus
{
    /// <summary>
    /// Unknown = -1 lies outside the 0 to 4 range of the named states, so a default value of zero
    /// reads as Free, not Unknown.
    /// </summary>
    Unknown = -1,
    Free = 0,
    Tentative = 1,
    Busy = 2,
    Oof = 3,
    WorkingElsewhere = 4
}
