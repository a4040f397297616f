/*
 * Query for common tasks within a period, filtered by task type, variant, department and,
 * optionally, a task group. The two shorter constructors chain into the first. One reads the
 * filters from a TaskGroup and uses its Id as the group; the other reads them from a task and
 * takes the group as a separate argument. Pagination is not set by any constructor and is assigned
 * afterwards.
 */
using Norvira.General;
using Planner.Domain.Requests.Pagination;
using System;

namespace Planner.Domain.Requests.Task
{
    [Serializable]
    public class GetCommonTasksInPeriodRequest : GetCommonTasksBaseRequest
    {
        /// <summary>
        /// endDateTime and taskGroupId default to null, and includeRequest is stored as passed, so
        /// unlike the by-start-time query it can end up null.
        /// </summary>
        public GetCommonTasksInPeriodRequest(Guid taskTypeId, Guid? taskTypeVariantId, Guid departmentId, DateTime startDateTime, TaskIncludeRequest includeRequest, DateTime? endDateTime = null, Guid? taskGroupId = null)
        {
            TaskTypeId = taskTypeId;
            TaskTypeVariantId = taskTypeVariantId;
            DepartmentId = departmentId;
            StartDateTime = startDateTime;
            IncludeRequest = includeRequest;
            EndDateTime = endDateTime;
            this.TaskGroupId = taskGroupId;
        }

        /// <summary>
        /// taskGroup is dereferenced in the chained call before any constructor body runs; the same
        /// holds for task in the next constructor.
        /// </summary>
        public GetCommonTasksInPeriodRequest(TaskGroup taskGroup, DateTime startDateTime, TaskIncludeRequest includeRequest, DateTime? endDateTime = null)
            : this(taskGroup.TaskTypeId, taskGroup.TaskTypeVariantId, taskGroup.DepartmentId, startDateTime, includeRequest, endDateTime, taskGroup.Id)
        {
        }

        public GetCommonTasksInPeriodRequest(Domain.Task task, DateTime startDateTime, TaskIncludeRequest includeRequest, DateTime? endDateTime = null, Guid? taskGroupId = null)
            : this(task.TaskTypeId, task.TaskTypeVariantId, task.DepartmentId, startDateTime, includeRequest, endDateTime, taskGroupId)
        {
        }
        public DateTime StartDateTime { get; }
        public TaskIncludeRequest IncludeRequest { get; }
        public DateTime? EndDateTime { get; }
        public Pagination.Pagination Pagination { get; set; }
    }
}
