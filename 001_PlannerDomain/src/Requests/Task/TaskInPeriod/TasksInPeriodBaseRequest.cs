/*
 * Request types that ask for tasks within a time window. The filter is one department, several
 * departments, or a task group with its department, type, form and optional variant. The abstract
 * base owns the window and the include options, and each subclass adds its filter keys. Start and
 * end are stored as given, with no check on their order.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Requests.Task.TaskInPeriod
{
    [Serializable]
    public abstract class TasksInPeriodBaseRequest
    {
        protected TasksInPeriodBaseRequest(DateTime startDateTime, DateTime endDateTime)
        {
            StartDateTime = startDateTime;
            EndDateTime = endDateTime;
        }

        public DateTime StartDateTime { get; }
        public DateTime EndDateTime { get; }
        /// <summary>
        /// Starts as a new all-false TaskIncludeRequest, so the single-department request, which
        /// never assigns it, still has a non-null include object.
        /// </summary>
        public TaskIncludeRequest IncludeRequest { get; set; } = new TaskIncludeRequest();
    }

    [Serializable]
    public class TasksInPeriodByDepartmentIdRequest : TasksInPeriodBaseRequest
    {
        public TasksInPeriodByDepartmentIdRequest(Guid departmentId, DateTime startDateTime, DateTime endDateTime) :
            base(startDateTime, endDateTime)
        {
            DepartmentId = departmentId;
        }

        public Guid DepartmentId { get; }
        public bool IncludeChildDepartments { get; set; }
        /// <summary>
        /// IncludeChildDepartments and TaskStatusFilter are set after construction. The filter list
        /// stays null until a caller assigns it.
        /// </summary>
        public List<Guid> TaskStatusFilter { get; set; }
    }

    [Serializable]
    public class TasksInPeriodByDepartmentIdsRequest : TasksInPeriodBaseRequest
    {
        public TasksInPeriodByDepartmentIdsRequest(List<Guid> departmentIds, DateTime startDateTime,
            DateTime endDateTime, TaskIncludeRequest includeRequest) : base(startDateTime, endDateTime)
        {
            DepartmentIds = departmentIds;
            // Replaces the base default with the argument. A null includeRequest leaves
            // IncludeRequest null, and the task group constructor does the same.
            IncludeRequest = includeRequest;
        }

        public List<Guid> DepartmentIds { get; }
        public List<Guid> TaskStatusFilter { get; set; }
    }

    [Serializable]
    public class TasksInPeriodByTaskGroupRequest : TasksInPeriodBaseRequest
    {
        public TasksInPeriodByTaskGroupRequest(DateTime startDateTime, DateTime endDateTime, Guid taskGroupId,
            Guid departmentId, Guid taskTypeId, Guid taskFormId, Guid? taskTypeVariantId, TaskIncludeRequest taskIncludeRequest) : base(
            startDateTime, endDateTime)
        {
            TaskGroupId = taskGroupId;
            DepartmentId = departmentId;
            TaskTypeId = taskTypeId;
            TaskFormId = taskFormId;
            TaskTypeVariantId = taskTypeVariantId;
            IncludeRequest = taskIncludeRequest;
        }

        public Guid TaskGroupId { get; }
        public Guid DepartmentId { get; }
        public Guid TaskTypeId { get; }
        public Guid TaskFormId { get; }
        public Guid? TaskTypeVariantId { get; }
    }
}
