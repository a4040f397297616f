/*
 * Asks for the tasks of several task recurrences within a date range, with include options. All
 * four values are set once by the constructor and have private setters.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.Requests.Task;

namespace Planner.Domain.Requests
{
    /// <summary>
    /// Request object for getting tasks based on recurrences and date range
    /// </summary>
    [Serializable]
    public class GetTasksByTaskRecurrenceIdsAndDateRangeRequest
    {
        public GetTasksByTaskRecurrenceIdsAndDateRangeRequest(List<Guid> taskRecurrenceIds, DateTime fromDate, DateTime toDate, TaskIncludeRequest includeRequest)
        {
            TaskRecurrenceIds = taskRecurrenceIds;
            // The range is stored as given, with no check that FromDate is not after ToDate; the
            // recurrence list is kept by reference.
            FromDate = fromDate;
            ToDate = toDate;
            IncludeRequest = includeRequest;
        }

        public List<Guid> TaskRecurrenceIds { get; private set; }

        public DateTime FromDate { get; private set; }

        public DateTime ToDate { get; private set; }

        public TaskIncludeRequest IncludeRequest { get; private set; }
    }
}
