/*
 * Carries paging and sorting settings, with T an enum used as the sort key, and satisfies
 * IPageable and ISortable<T>. Besides the empty constructor, two copy constructors take the same
 * four values from another PagedRequest<T> or from a PagedQuery<T>.
 */
using System;
using Planner.Domain.Queries.Base;

namespace Planner.Domain.Requests.Base
{
    [Serializable]
    public class PagedRequest<T> : IPageable, ISortable<T> where T : Enum
    {
        public T SortBy { get; set; }
        public bool DescendingSortDirection { get; set; }
        public int PageIndex { get; set; }
        public int PageSize { get; set; }

        public PagedRequest() { }

        /// <summary>
        /// A null source throws NullReferenceException on the first property read.
        /// </summary>
        public PagedRequest(PagedRequest<T> pagedRequest)
        {
            PageSize = pagedRequest.PageSize;
            PageIndex = pagedRequest.PageIndex;
            SortBy = pagedRequest.SortBy;
            DescendingSortDirection = pagedRequest.DescendingSortDirection;
        }

        public PagedRequest(PagedQuery<T> pagedRequest)
        {
            PageSize = pagedRequest.PageSize;
            PageIndex = pagedRequest.PageIndex;
            SortBy = pagedRequest.SortBy;
            DescendingSortDirection = pagedRequest.DescendingSortDirection;
        }
    }
}
