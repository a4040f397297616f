/*
 * Time slot in one department with the ids of its task groups and resources. It matches
 * TimeSlotWithTaskGroupsDto except for the added HasConflict flag.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO.OnlineBooking
{
    [Serializable]
    public class TimeSlotWithTaskGroupsAndResourcesDto
    {
        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public ICollection<Guid> TaskGroupIds { get; set; }

        public ICollection<Guid> ResourceIds { get; set; }

        public Guid DepartmentId { get; set; }

        public bool HasConflict { get; set; }
    }
}
