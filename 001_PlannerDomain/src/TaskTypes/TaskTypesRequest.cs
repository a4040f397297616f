/*
 * Has the same fields as TaskTypesPaginatedQuery: root department, search text, external system
 * ids, and page index and size through IPageable.
 */
namespace Planner.Domain.TaskTypes;

using System;
using System.Collections.Generic;

[Serializable]
public class TaskTypesRequest : Planner.Domain.Requests.Base.IPageable
{
    public Guid RootDepartmentId { get; set; }
    public string SearchText { get; set; }
    public List<int> ExternalSystemIds { get; set; }
    public int PageIndex { get; set; }
    public int PageSize { get; set; }
}
