/*
 * Two distribution modes, with AutoDistributeTasks as 0 and FixedTime as 1.
 */
namespace Planner.Domain.Enums
{
    public enum TaskTemplateDistributionTypeEnum
    {
        AutoDistributeTasks,

        FixedTime
    }
}
