/*
 * Decides whether a task status is non-blocking by checking it against a fixed array of two ids:
 * the free and the tentative task status.
 */
using Planner.Domain.Constants;
using System;
using System.Linq;

namespace Planner.Domain.Synchronization
{
    public static class TaskStatusesMap
    {
        public static bool IsTaskStatusNonBlocking(Guid taskStatusId)
        {
            // Linear LINQ Contains over the two ids. Any other status, including Guid.Empty, gives
            // false.
            return _nonBlockingTaskStatuses.Contains(taskStatusId);
        }

        public static Guid[] NonBlockingTaskStatuses()
        {
            // Returns the same static array instance on each call, not a copy.
            // IsTaskStatusNonBlocking reads that same array, so callers must not write into it.
            return _nonBlockingTaskStatuses;
        }

        private static readonly Guid[] _nonBlockingTaskStatuses = new Guid[]
        {
            TaskStatus.FreeTaskStatusId,
            TaskStatus.TentativeTaskStatusId,
        };
    }
}
