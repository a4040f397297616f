/*
 * Scope of a right, numbered from 1 so that 0 names no member. RightDto and RightClaim hold it as
 * nullable.
 */
namespace Planner.Domain.Auth.Enums
{
    public enum AccessLevel
    {
        DirectlyAssociated = 1,
        OwnDepartments = 2,
        SubDepartments = 3
    }
}
