/*
 * Reservation approval states with explicit values 0 to 9, where InitialNotReserved is the default
 * zero value.
 */
namespace Planner.Domain.Enums.OnlineBooking
{
    public enum ReservationStatusEnum
    {
        InitialNotReserved = 0,

        NotDefined = 1,

        AwaitingAdministrationApproval = 2,

        AwaitingUserApproval = 3,

        RejectedByUser = 4,

        ApprovedByUser = 5,

        RejectedByAdministration = 6,

        ApprovedByAdministration = 7,

        Approved = 8,

        PartiallyCancelled = 9
    }
}
