/*
 * One task listed under a task order: number, type and variant, start time, and status as a name,
 * localisation key and id. It also holds arrays of resource, meeting room and participant names,
 * plus the conduct and department names.
 */
using System;

namespace Planner.Domain.DTO.Tasks
{
    [Serializable]
    public class TaskRelatedToTaskOrderDto
    {
        public Guid TaskId { get; set; }
        public string Number { get; set; }
        public string TaskType { get; set; }
        public string TaskTypeVariant { get; set; }
        public DateTime StartTime { get; set; }
        public string TaskStatusName { get; set; }
        public string StatusLocalizationKey { get; set; }
        public Guid TaskStatusId { get; set; }
        public string[] ResourceNames { get; set; }
        public string[] MeetingRoomNames { get; set; }
        public string[] TaskParticipantNames { get; set; }
        public string TaskConductName { get; set; }
        public string DepartmentName { get; set; }
    }
}
