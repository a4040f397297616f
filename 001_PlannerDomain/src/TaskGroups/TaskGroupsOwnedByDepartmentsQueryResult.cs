/*
 * Query row naming a task group, with its form id, internal title and name.
 */
namespace Planner.Domain.TaskGroups;

using System;

[Serializable]
public class TaskGroupsOwnedByDepartmentsQueryResult()
{
    public Guid TaskGroupId { get; set; }
    public Guid TaskFormId { get; set; }
    public string InternalTitle { get; set; }
    public string Name { get; set; }
}
