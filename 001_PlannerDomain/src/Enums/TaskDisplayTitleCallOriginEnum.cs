/*
 * Call origins numbered 0 to 2, where MeetingRoomSign is the default.
 */
namespace Planner.Domain.Enums
{
    public enum TaskDisplayTitleCallOriginEnum
    {
        MeetingRoomSign = 0,
        Outlook = 1,
        PlannerCalendar = 2
    }
}
