/*
 * Capacity applied to tasks whose maximum number of participants is unlimited, fixed at 1000.
 */
namespace Planner.Domain.Constants
{
    public static class TaskCapacityConsts
    {
        public const int DefaultTaskCapacityForUnlimitedMaxParticipants = 1000;
    }
}
