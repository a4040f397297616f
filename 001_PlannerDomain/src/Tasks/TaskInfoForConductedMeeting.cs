/*
 * Task, type, optional variant, conduct, department and person ids, with the person's name, start
 * time and resource, gathered for a conducted meeting.
 */
namespace Planner.Domain.Tasks;

using System;

[Serializable]
public class TaskInfoForConductedMeeting
{
    public Guid TaskId { get; set; }
    public string TaskName { get; set; }
    public Guid TaskTypeId { get; set; }
    public Guid? TaskTypeVariantId { get; set; }
    public Guid TaskConductId { get; set; }
    public Guid TaskDepartmentId { get; set; }
    public Guid PersonStatusId { get; set; }
    public string PersonName { get; set; }
    public DateTime StartTime { get; set; }
    public Guid ResourceId { get; set; }
}
