/*
 * Holds the inputs for asking whether a person is booked with a task of a given type, optional
 * variant and status from a start date. It has the same keys as the latest-task request but no
 * include options.
 */
using System;

namespace Planner.Domain.Requests.Task
{
    [Serializable]
    public class IsPersonBookedWithTaskFromStartDateRequest
    {
        public IsPersonBookedWithTaskFromStartDateRequest(Guid personId, Guid taskTypeId, Guid? taskTypeVariantId, Guid taskStatusId,
            DateTime fromStartDate)
        {
            PersonId = personId;
            TaskTypeId = taskTypeId;
            TaskTypeVariantId = taskTypeVariantId;
            TaskStatusId = taskStatusId;
            FromStartDate = fromStartDate;
        }
        
        public Guid PersonId { get; }
        public Guid TaskTypeId { get; }
        public Guid? TaskTypeVariantId { get; }
        public Guid TaskStatusId { get; }
        
        public DateTime FromStartDate { get; }
    }
}
