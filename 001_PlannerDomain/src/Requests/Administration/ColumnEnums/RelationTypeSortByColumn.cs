/*
 * Declares an enum with no named members; its default is zero.
 */
namespace Planner.Domain.Requests.Administration.ColumnEnums
{
    public enum RelationTypeSortByColumn
    {
    }
}
