/*
 * Serializable search over the revision log of one root department. It combines a text query, a
 * list of log types, a date range, paging by size and index, an optional sort column and
 * direction, and a search type. Unlike the other revision log requests, it does not inherit the
 * include switches.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.Enums;

namespace Planner.Domain.RevisionLog
{
    [Serializable]
    public class GetRevisionLogRequest
    {
        public Guid RootDepartmentId { get; set; }
        public string SearchQuery { get; set; }
        public List<RevisionLogTypeEnum> LogTypes { get; set; }
        public int PageSize { get; set; }
        public int PageIndex { get; set; }
        /// <summary>
        /// Nullable, so no sort column can be given.
        /// </summary>
        public RevisionLogSortByColumn? SortBy { get; set; }
        public bool DescendingSortDirection { get; set; }
        public RevisionLogSearchType SearchType { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
}
