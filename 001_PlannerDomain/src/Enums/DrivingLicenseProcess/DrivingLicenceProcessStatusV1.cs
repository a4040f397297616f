/*
 * Process statuses with implicit values 0 to 11 in declaration order, so BlockedForTheory is the
 * default zero.
 */
namespace Planner.Domain.Enums.DrivingLicenseProcess
{
    public enum DrivingLicenceProcessStatusV1
    {
        BlockedForTheory,
        ReadyForTheory,
        BlockedForPractical,
        ReadyForPractical,
        Completed,
        Cancelled,
        Deleted,
        Passed,
        NotPassed,
        Late,
        Blocked,
        ProcessStopped
    }
}
