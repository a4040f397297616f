/*
 * A generic sorting contract: a sort key of type T and a descending flag.
 */
namespace Planner.Domain.Requests.Base
{
    public interface ISortable<T>
    {
        T SortBy { get; set; }
        bool DescendingSortDirection { get; set; }
    }
}
