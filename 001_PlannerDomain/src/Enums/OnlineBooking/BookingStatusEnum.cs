/*
 * Booking statuses numbered 0 to 6, where New, as zero, is the default value.
 */
namespace Planner.Domain.Enums.OnlineBooking
{
    public enum BookingStatusEnum
    {
        New = 0,

        Accepted = 1,

        Declined = 2,

        Cancelled = 3,

        WaitingForCaseworker = 4,

        NotPaid = 5,

        ReadyForCitizenConfirmation = 6
    }
}
