/*
 * Custom claim kinds numbered 0 to 6, so UserID is the default value.
 */
namespace Planner.Domain.Auth.Enums
{
    public enum CustomClaimType
    {
        UserID = 0,
        FirstName = 1,
        LastName = 2,
        DepartmentID = 3,
        CertSerialNumber = 4,
        RightID = 5,
        TenantId = 6
    }
}
