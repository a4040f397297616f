/*
 * Carries the id of the booking that was updated.
 */
namespace Planner.Domain.DTO.OnlineBooking
{
    [System.Serializable]
    public class UpdateBookingResponse
    {
        public System.Guid BookingId { get; set; }
    }
}
