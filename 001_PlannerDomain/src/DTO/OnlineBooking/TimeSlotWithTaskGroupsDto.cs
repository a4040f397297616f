/*
 * Time slot in one department, listing the ids of the task groups and resources linked to it. The
 * conflict-aware variant adds HasConflict.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO.OnlineBooking
{
    [Serializable]
    public class TimeSlotWithTaskGroupsDto
    {
        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public ICollection<Guid> TaskGroupIds { get; set; }

        public ICollection<Guid> ResourceIds { get; set; }

        public Guid DepartmentId { get; set; }

    }
}
