/*
 * Upper bound on weeks calculated for task group availability: 13 weeks, which is 91 days.
 */
namespace Planner.Domain.Constants
{
    public static class TaskGroupTimeAvailabilityConsts
    {
        public const int MaxNumberOfWeeksToCalculate = 13;
    }
}
