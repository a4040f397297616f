/*
 * Paged query for task types under a root department, filtered by search text and external system
 * ids, with the page index and size that IPageable requires.
 */
namespace Planner.Domain.TaskTypes;

using System;
using System.Collections.Generic;
using Planner.Domain.Requests.Base;

[Serializable]
public class TaskTypesPaginatedQuery : IPageable
{
    public Guid RootDepartmentId { get; set; }
    public string SearchText { get; set; }
    public List<int> ExternalSystemIds { get; set; }
    public int PageIndex { get; set; }
    public int PageSize { get; set; }
}
