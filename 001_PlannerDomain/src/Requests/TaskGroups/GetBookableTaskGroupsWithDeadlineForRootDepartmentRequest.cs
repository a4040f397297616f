/*
 * Asks for bookable task groups that have a deadline within a start-to-end window. The include
 * options start as a new TaskGroupIncludeRequest and can be replaced.
 */
using System;

namespace Planner.Domain.Requests.TaskGroups
{
    [Serializable]
    public class GetBookableTaskGroupsWithDeadlineForRootDepartmentRequest
    {
        public GetBookableTaskGroupsWithDeadlineForRootDepartmentRequest(DateTime startTime, DateTime endTime)
        {
            StartTime = startTime;
            EndTime = endTime;
        }

        public TaskGroupIncludeRequest IncludeRequest { get; set; } = new TaskGroupIncludeRequest();

        public DateTime StartTime { get; }

        public DateTime EndTime { get; }
    }
}
