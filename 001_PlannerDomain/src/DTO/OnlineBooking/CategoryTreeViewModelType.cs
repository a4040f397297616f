/*
 * Declares an enum with no named members; its default is zero.
 */
namespace Planner.Domain.DTO.OnlineBooking
{
    public enum CategoryTreeViewModelType
    {
    }
}
