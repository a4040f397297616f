/*
 * Activity state in which Inactive is 0 and Active is 1.
 */
namespace Planner.Domain.Enums
{
    public enum TaskOrderActivityEnum
    {
        Inactive = 0,

        Active = 1
    }
}
