/*
 * Four external booking actions numbered zero to three, with Create first.
 */
namespace Planner.Domain.RevisionLog
{
    public enum ExternalBookingActionEnum
    {
        Create,
        Update,
        Cancel,
        RebookCommonMeeting
    }
}
