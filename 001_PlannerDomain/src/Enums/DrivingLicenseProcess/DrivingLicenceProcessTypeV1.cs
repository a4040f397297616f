/*
 * Process types with implicit values 0 to 3, where Reinstatement is the default.
 */
namespace Planner.Domain.Enums.DrivingLicenseProcess
{
    public enum DrivingLicenceProcessTypeV1
    {
        Reinstatement,
        Extension,
        FirstTimeAcquisition,
        Replacement
    }
}
