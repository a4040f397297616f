/*
 * Recipient kinds numbered 1 to 3, so the default zero matches no member.
 */
namespace Planner.Domain.Enums.Communication
{
    public enum CommunicationRecipientTypeEnum
    {
        Staff = 1,
        Employee = 2,
        ServiceStaff = 3
    }
}
