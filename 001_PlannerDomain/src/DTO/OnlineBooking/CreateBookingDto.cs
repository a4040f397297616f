/*
 * Request to create a booking. It holds the interview option, start and end time, the resource,
 * optional task and person group ids, and a message for the caseworker.
 */
namespace Planner.Domain.DTO.OnlineBooking
{
    [System.Serializable]
    public class CreateBookingDto
    {
        public System.Guid InterviewOptionId { get; set; }

        public System.DateTime StartTime { get; set; }

        public System.DateTime EndTime { get; set; }

        public System.Guid ResourceId { get; set; }

        public System.Guid? TaskId { get; set; }

        public System.Guid? PersonGroupId { get; set; }

        public string BookingMessageForCaseworker { get; set; }
    }
}
