/*
 * Change to a booking: its id and task id, a new start time and, optionally, a new resource.
 */
using System;

namespace Planner.Domain.DTO.OnlineBooking
{
    [Serializable]
    public class UpdateBookingDto
    {
        public Guid Id { get; set; }

        public DateTime NewStartTime { get; set; }

        public Guid? NewResourceId { get; set; }

        public Guid TaskId { get; set; }
    }
}
