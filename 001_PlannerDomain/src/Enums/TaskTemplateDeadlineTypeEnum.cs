/*
 * Deadline types with implicit values 0 to 2 in declaration order.
 */
namespace Planner.Domain.Enums
{
    public enum TaskTemplateDeadlineTypeEnum
    {
        Deadline,

        DaysBeforeDeadline,

        DaysAfterCreation
    }
}
