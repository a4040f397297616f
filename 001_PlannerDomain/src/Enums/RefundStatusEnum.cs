/*
 * Refund states numbered 1 to 3, so the default zero matches no member.
 */
namespace Planner.Domain.Enums
{
    public enum RefundStatusEnum
    {
        Processing = 1,
        Completed = 2,
        Failed = 3
    }
}
