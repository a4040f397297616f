/*
 * Carries the inputs for finding a person's task from a start date onward: the task type, an
 * optional variant, a status and the date. It also takes a TaskIncludeRequest that says which
 * related data to load. Every value is fixed by the constructor and is read-only afterwards.
 */
using System;

namespace Planner.Domain.Requests.Task
{
    [Serializable]
    public class GetLatestTaskForPersonFromStartDateRequest
    {
        public GetLatestTaskForPersonFromStartDateRequest(Guid personId, TaskIncludeRequest taskIncludeRequest,
            Guid taskTypeId, Guid? taskTypeVariantId, Guid taskStatusId, DateTime fromStartDate)
        {
            PersonId = personId;
            IncludeRequest = taskIncludeRequest;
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
        
        public TaskIncludeRequest IncludeRequest { get; }
    }
}
