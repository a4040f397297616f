/*
 * Holds a page size and a page index. The constructor passes pageSize to Guard.IsGreaterThan0 and
 * pageIndex to Guard.IsNonNegative before storing them.
 */
using System;
using Norvira.General;

namespace Planner.Domain.Requests.Pagination
{
    [Serializable]
    [Obsolete("Use Requests.Bae.Pagination instead")]
    public class Pagination
    {
        public Pagination(int pageSize, int pageIndex)
        {
            Guard.IsGreaterThan0(pageSize, nameof(pageSize));
            Guard.IsNonNegative(pageIndex, nameof(pageIndex));

            PageSize = pageSize;
            PageIndex = pageIndex;
        }

        public int PageSize { get; set; }
        public int PageIndex { get; set; }
    }
}
