/*
 * Request user kinds numbered 1 to 3, with no zero member.
 */
namespace Planner.Domain.Enums
{
    public enum RequestUserTypeIdentifierEnum
    {
        Citizen = 1,
        CaseWorker = 2,
        System = 3
    }
}
