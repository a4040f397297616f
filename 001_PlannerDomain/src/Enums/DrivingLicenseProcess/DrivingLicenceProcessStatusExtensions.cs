/*
 * Groups driving-licence process statuses into finished, ready, blocked and active sets, both as
 * enum checks and as string external ids. Each id array holds the enum member's integer value
 * written as decimal text, so string input matches only that exact form. The active set is the
 * union of the ready and blocked sets. The enum checks below mirror the arrays member by member,
 * so a new status has to be added in both places to keep them consistent.
 */
using System.Linq;

namespace Planner.Domain.Enums.DrivingLicenseProcess;

public static class DrivingLicenceProcessStatusExtensions
{
    /// <summary>
    /// An entry is the integer behind the enum member as text; a member with value 3 would give the
    /// entry "3".
    /// </summary>
    public static readonly string[] FinishedProcessStatusExternalIds =
    {
        ((int)DrivingLicenceProcessStatusV1.Passed).ToString(), 
        ((int)DrivingLicenceProcessStatusV1.NotPassed).ToString(),
        ((int)DrivingLicenceProcessStatusV1.Late).ToString()
    };
    public static readonly string[] ReadyProcessStatusExternalIds =
    {
        ((int)DrivingLicenceProcessStatusV1.ReadyForTheory).ToString(), ((int)DrivingLicenceProcessStatusV1.ReadyForPractical).ToString()
    };
    public static readonly string[] BlockedProcessStatusExternalIds =
    {
        ((int)DrivingLicenceProcessStatusV1.Blocked).ToString(), ((int)DrivingLicenceProcessStatusV1.ProcessStopped).ToString()
    };
    /// <summary>
    /// Holds Blocked and ProcessStopped from the blocked set plus both ready statuses; Passed,
    /// NotPassed and Late are absent, so no status is both finished and active.
    /// </summary>
    public static readonly string[] ActiveProcessStatusExternalIds =
    {
        ((int)DrivingLicenceProcessStatusV1.Blocked).ToString(), 
        ((int)DrivingLicenceProcessStatusV1.ReadyForTheory).ToString(),
        ((int)DrivingLicenceProcessStatusV1.ProcessStopped).ToString(), 
        ((int)DrivingLicenceProcessStatusV1.ReadyForPractical).ToString()
    };

    /// <summary>
    /// Passed, NotPassed and Late return true; every other member, and any undefined cast value,
    /// falls to the discard and returns false.
    /// </summary>
    public static bool IsFinished(this DrivingLicenceProcessStatusV1 status) => status switch
    {
        DrivingLicenceProcessStatusV1.Passed => true,
        DrivingLicenceProcessStatusV1.NotPassed => true,
        DrivingLicenceProcessStatusV1.Late => true,
        _ => false
    };

    /// <summary>
    /// Not an extension method, so it is called on the class. Contains uses exact string equality:
    /// "7" matches an entry "7", but " 7" or "07" does not, and null returns false.
    /// </summary>
    public static bool IsFinished(string externalId) => FinishedProcessStatusExternalIds.Contains(externalId);
    
    /// <summary>
    /// True only for the two ready statuses, matching ReadyProcessStatusExternalIds.
    /// </summary>
    public static bool IsReady(this DrivingLicenceProcessStatusV1 status) => status switch
    {
        DrivingLicenceProcessStatusV1.ReadyForTheory => true,
        DrivingLicenceProcessStatusV1.ReadyForPractical => true,
        _ => false
    };

    /// <summary>
    /// Covers the same four members as ActiveProcessStatusExternalIds; the finished statuses return
    /// false.
    /// </summary>
    public static bool IsActive(this DrivingLicenceProcessStatusV1 status) => status switch
    {
        DrivingLicenceProcessStatusV1.Blocked => true,
        DrivingLicenceProcessStatusV1.ReadyForTheory => true,
        DrivingLicenceProcessStatusV1.ProcessStopped => true,
        DrivingLicenceProcessStatusV1.ReadyForPractical => true,
        _ => false
    };
}
