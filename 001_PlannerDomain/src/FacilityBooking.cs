/*
 * Serializable view of a facility booked for a task, with optional start and end times and display
 * names.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class FacilityBooking
    {
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public string FacilityName { get; set; }
        public string Name { get; set; }
        public string PersonGroupName { get; set; }
        public Guid FacilityId { get; set; }
        public Guid TaskId { get; set; }
    }
}
