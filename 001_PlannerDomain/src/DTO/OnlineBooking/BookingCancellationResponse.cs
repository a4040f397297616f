/*
 * Reports a cancelled booking's task title, its start and end time, and whether the task is
 * deleted.
 */
using System;

namespace Planner.Domain.DTO.OnlineBooking
{
    [Serializable]
    public class BookingCancellationResponse
    {
        public string TaskTitle { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public bool IsDeleted { get; set; }
    }
}
