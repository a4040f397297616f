/*
 * Serializable set of task facts: names of conduct, group, type, variant, status and department,
 * start and end times, and WorkZone ids for resources and cases.
 */
using System;

namespace Planner.Domain.Esdh.WorkZone;

[Serializable]
public class WorkZoneRequiredTaskInformationDto
{
    public string TaskConductName { get; set; }
    public string TaskGroupName { get; set; }
    /// <summary>
    /// Resource ids are strings, while case ids are long numbers.
    /// </summary>
    public string PrimaryResourceWorkZoneId { get; set; }
    public string TaskTypeName { get; set; }
    public Guid TaskOrderId { get; set; }
    public DateTime TaskStartTime { get; set; }
    public DateTime TaskEndTime { get; set; }
    public string TaskStatusName { get; set; }
    public string DepartmentName { get; set; }
    /// <summary>
    /// RelatedWorkZoneCaseId is a non-nullable long, while ParentCaseId may be null.
    /// </summary>
    public long RelatedWorkZoneCaseId { get; set; }
    public string TaskTypeVariantName { get; set; }
    public long? ParentCaseId { get; set; }

    public string SecondaryResourceWorkZoneId { get; set; }
}
