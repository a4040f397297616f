/*
 * Sort keys for common meeting lists, with Title as the default value 0.
 */
namespace Planner.Domain.CommonMeeting
{
    public enum SortByEnum
    {
        Title = 0,
        Date = 1,
        Time = 2,
        OnlineOffer = 3,
        Team = 4,
        Resource = 5
    }
}
