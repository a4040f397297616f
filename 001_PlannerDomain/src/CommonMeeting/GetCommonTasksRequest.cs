/*
 * Carries the filters and sort order for fetching common tasks: departments, online offers, a
 * From–To date range, the sort key and direction, and which related data to include.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.Requests.Task;

namespace Planner.Domain.CommonMeeting;

[Serializable]
public class GetCommonTasksRequest
{
    public List<Guid> DepartmentIds { get; set; }
    public List<Guid> OnlineOfferIds { get; set; }
    public DateTime From { get; set; }
    public DateTime To { get; set; }
    public SortByEnum SortBy { get; set; }
    public bool DescendingSortDirection { get; set; }
    public TaskIncludeRequest IncludeRequest { get; set; }

    /// <summary>
    /// Assigns each argument as given, with no checks, so the lists are shared with the caller;
    /// taskIncludeRequest becomes IncludeRequest.
    /// </summary>
    public GetCommonTasksRequest(List<Guid> departmentIds, List<Guid> onlineOfferIds, DateTime from, DateTime to, SortByEnum sortBy, bool descendingSortDirection, TaskIncludeRequest taskIncludeRequest)
    {
        DepartmentIds = departmentIds;
        OnlineOfferIds = onlineOfferIds;
        From = from;
        To = to;
        SortBy = sortBy;
        DescendingSortDirection = descendingSortDirection;
        IncludeRequest = taskIncludeRequest;
    }
}
