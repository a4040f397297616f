/*
 * Carries the query for the common tasks of one recurrence: its id, a From–To range, the related
 * data to include, and the sort key and direction.
 */
using System;
using Planner.Domain.Requests.Task;

namespace Planner.Domain.CommonMeeting;

[Serializable]
public class GetSingleCommonTasksRequest
{
    public Guid RecurrenceId { get; set; }
    public DateTime From { get; set; }
    public DateTime To { get; set; }
    public TaskIncludeRequest IncludeRequest { get; set; }
    public SortByEnum SortBy { get; set; }
    public bool DescendingSortDirection { get; set; }

    /// <summary>
    /// Stores each argument as given, without checks.
    /// </summary>
    public GetSingleCommonTasksRequest(Guid recurrenceId, DateTime from, DateTime to, TaskIncludeRequest includeRequest, SortByEnum sortBy, bool descendingSortDirection)
    {
        RecurrenceId = recurrenceId;
        From = from;
        To = to;
        IncludeRequest = includeRequest;
        SortBy = sortBy;
        DescendingSortDirection = descendingSortDirection;
    }
}
