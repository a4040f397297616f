/*
 * Time slot given by start and end time, carrying only the ids of its resources.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO.OnlineBooking
{
    [Serializable]
    public class TimeSlotWithResourceIdsDto
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public ICollection<Guid> ResourceIds { get; set; }
    }
}
