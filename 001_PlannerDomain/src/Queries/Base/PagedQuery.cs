/*
 * Paging and sorting settings for a query, built empty or copied field by field from a
 * PagedRequest<T> whose T is an enum.
 */
using System;
using Planner.Domain.Requests.Base;

namespace Planner.Domain.Queries.Base;

[Serializable]
public class PagedQuery<T> : IPageable, ISortable<T> where T : Enum
{
    public int PageIndex { get; set; }

    public int PageSize { get; set; } = 50;

    public T SortBy { get; set; }

    public bool DescendingSortDirection { get; set; }

    public PagedQuery()
    {
    }

    /// <summary>
    /// Replaces the default PageSize of 50 with the request's own value, for example 20 stays 20; a
    /// null request throws NullReferenceException.
    /// </summary>
    public PagedQuery(PagedRequest<T> pagedRequest)
    {
        PageSize = pagedRequest.PageSize;
        PageIndex = pagedRequest.PageIndex;
        SortBy = pagedRequest.SortBy;
        DescendingSortDirection = pagedRequest.DescendingSortDirection;
    }
}
