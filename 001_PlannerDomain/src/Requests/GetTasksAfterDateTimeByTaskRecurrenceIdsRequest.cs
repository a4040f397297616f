/*
 * Asks for tasks after a point in time that belong to one or more task recurrences, with include
 * options. Both constructors fill the same three properties, which have private setters.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.Requests.Task;

namespace Planner.Domain.Requests
{
    /// <summary>
    /// Request object for getting tasks after a datetime based on task recurrences
    /// </summary>
    [Serializable]
    public class GetTasksAfterDateTimeByTaskRecurrenceIdsRequest
    {
        public GetTasksAfterDateTimeByTaskRecurrenceIdsRequest(Guid taskRecurrenceId, DateTime datetime, TaskIncludeRequest includeRequest)
        {
            // The single-id overload wraps the id in a new one-item list, so both overloads expose
            // the ids the same way.
            this.TaskRecurrenceIds = new List<Guid> { taskRecurrenceId };
            this.Datetime = datetime;
            this.IncludeRequest = includeRequest;
        }

        public GetTasksAfterDateTimeByTaskRecurrenceIdsRequest(List<Guid> taskRecurrenceIds, DateTime datetime, TaskIncludeRequest includeRequest)
        {
            // The caller's list is kept by reference, so adding to it later changes this request
            // too; a null list is stored as null.
            this.TaskRecurrenceIds = taskRecurrenceIds;
            this.Datetime = datetime;
            this.IncludeRequest = includeRequest;
        }

        public List<Guid> TaskRecurrenceIds { get; private set; }

        public DateTime Datetime { get; private set; }

        public TaskIncludeRequest IncludeRequest { get; private set; }
    }
}
