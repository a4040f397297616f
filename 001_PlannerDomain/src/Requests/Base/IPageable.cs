/*
 * Requests that implement this carry a settable page index and page size.
 */
namespace Planner.Domain.Requests.Base
{
    public interface IPageable
    {
        int PageIndex { get; set; }
        int PageSize { get; set; }
    }
}
