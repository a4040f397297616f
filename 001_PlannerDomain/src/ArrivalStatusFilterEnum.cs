/*
 * Arrival filter choices. These are sequential numbers, not bit flags, so Active (7) is not the
 * bitwise union of 2 and 3.
 */
namespace Planner.Domain
{
    public enum ArrivalStatusFilterEnum
    {
        NotArrived = 0,
        Arrived = 1,
        WaitingForCaseworker = 2,
        InMeeting = 3,
        Done = 4,
        Absent = 5,
        All = 6,
        Active = 7 // Active to include WaitingForCaseworker and InMeeting
    }
}
