/*
 * Describes a resource with a hardware flag, per-day working hours, a single start and end time of
 * day, and its department identifiers.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class ResourceDto
    {
        public Guid ResourceId { get; set; }
        public string Name { get; set; } 
        public bool IsHardware { get; set; }
        public List<WorkingHour> WorkingHours { get; set; }
        public TimeSpan WorkStartTime { get; set; }
        public TimeSpan WorkEndTime { get; set; }
        public List<Guid> DepartmentIds { get; set; }
    }
}
