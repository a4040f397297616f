/*
 * Form codes start at 1, so Common and Room follow implicitly as 2 and 3.
 */
namespace Planner.Domain.Enums
{
    public enum TaskFormCode
    {
        Individual = 1,
        Common,
        Room
    }
}
