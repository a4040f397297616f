/*
 * Seven independent flags, all false by default, each asking for one related part of an arrival,
 * such as its task, reception or chance-queue booking.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class ArrivalIncludeRequest
    {
        public bool IncludeChanceQueueBooking { get; set; }
        public bool IncludeTaskPersonStatusLink { get; set; }
        public bool IncludeTask { get; set; }
        public bool IncludeChanceQueueTaskGroup { get; set; }
        public bool IncludeTaskPersonStatusLinkPerson { get; set; }
        public bool IncludeChanceQueueBookingPerson { get; set; }
        public bool IncludeReception { get; set; }
    }
}
