/*
 * Generic list result of reference-type items, with one total that applies filters and one that
 * ignores them.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Responses.Base
{
    [Serializable]
    public class BaseResponse<T> where T : class
    {
        /// <summary>
        /// Not initialized, so it stays null until assigned.
        /// </summary>
        public List<T> Entries { get; set; }
        public int TotalEntries { get; set; }
        public int TotalEntriesWithoutFilters { get; set; }
    }
}
