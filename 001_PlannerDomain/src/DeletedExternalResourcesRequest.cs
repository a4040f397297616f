/*
 * Serializable paging request that implements IPageable with an index and size and no filter
 * fields.
 */
using Planner.Domain.Requests.Base;
using System;

namespace Planner.Domain
{
    [Serializable]
    public class DeletedExternalResourcesRequest : IPageable
    {
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
    }
}
