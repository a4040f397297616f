/*
 * Describes a reserved task's identifier, time span and participant names for a task order.
 */
using System;

namespace Planner.Domain.DTO.Tasks
{
    [Serializable]
    public class ReservedTaskForTaskOrderDto
    {
        public Guid TaskId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public string[] ParticipantNames { get; set; }
    }
}
