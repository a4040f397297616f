/*
 * One row of a task group query: both titles, the owning department's id and name, and an active
 * flag.
 */
namespace Planner.Domain.TaskGroups;

using System;

[Serializable]
public class AllTaskGroupsQueryResult()
{
    public Guid TaskGroupId { get; set; }
    public string Title { get; set; }
    public string InternalTitle { get; set; }
    public Guid DepartmentId { get; set; }
    public string DepartmentName { get; set; }
    public bool IsActive { get; set; }
}
