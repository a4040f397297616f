/*
 * Task order statuses with gapped values, where 5 and 6 match no member.
 */
namespace Planner.Domain.Enums
{
    public enum TaskOrderStatusEnum
    {
        Pending = 1,
        Processing = 2,
        Called = 3,
        Cancelled = 4,
        Held = 7,
        Reserved = 8
    }
}
