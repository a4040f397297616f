/*
 * Kind of login held by LoginDto, numbered from 1 so that 0 names no member.
 */
namespace Planner.Domain.Auth.Enums
{
    public enum LoginType
    {
        MitID = 1,
        Reception = 2,
        ADFS = 3,
        FK = 4,
        Certificate = 5
    }
}
