/*
 * Time slot from StartTime to EndTime with its resources, each giving an id, a name and a hardware
 * flag.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO.OnlineBooking
{
    [Serializable]
    public class TimeSlotWithResourceDto
    {
        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public ICollection<ResourceNameHardware> Resources { get; set; }
    }
}
