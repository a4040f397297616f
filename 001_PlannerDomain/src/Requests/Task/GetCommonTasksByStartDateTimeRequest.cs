/*
 * Query for common tasks that start at a given moment, built either from explicit values or from a
 * destination-task search. IncludeRequest starts as an empty TaskIncludeRequest rather than null.
 */
using System;
using Norvira.General;

namespace Planner.Domain.Requests.Task
{
    [Serializable]
    public class GetCommonTasksByStartDateTimeRequest : GetCommonTasksBaseRequest
    {
        public TaskIncludeRequest IncludeRequest { get; set; } = new TaskIncludeRequest();

        /// <summary>
        /// TaskGroupId and TaskStatusId stay null with this constructor.
        /// </summary>
        public GetCommonTasksByStartDateTimeRequest(DateTime startDateTime, Guid taskTypeId, Guid? taskTypeVariantId, Guid departmentId)
        {
            StartDateTime = startDateTime;

            TaskTypeId = taskTypeId;
            TaskTypeVariantId = taskTypeVariantId;
            DepartmentId = departmentId;
        }

        public GetCommonTasksByStartDateTimeRequest(GetDestinationCommonTaskToBookRequest getDestinationCommonTaskToBookRequest)
        {
            Guard.IsNotNull(getDestinationCommonTaskToBookRequest, nameof(getDestinationCommonTaskToBookRequest));

            this.StartDateTime = getDestinationCommonTaskToBookRequest.StartDateTime;
            this.TaskTypeId = getDestinationCommonTaskToBookRequest.TaskTypeId;
            this.TaskTypeVariantId = getDestinationCommonTaskToBookRequest.TaskTypeVariantId;
            this.DepartmentId = getDestinationCommonTaskToBookRequest.DepartmentId;
            // Unlike the first constructor, this one also copies TaskGroupId;
            // DurationBeforeBooking and BookingOptionResourceViewEnum from the source are not
            // carried over.
            this.TaskGroupId = getDestinationCommonTaskToBookRequest.TaskGroupId;
        }

        public DateTime StartDateTime { get; set; }
    }
}
