/*
 * Snapshot of a task group's type, variant, department and form ids, filled through the
 * constructor; the variant id is the only one allowed to be null.
 */
namespace Planner.Domain.TaskGroups;

using System;

[Serializable]
public class TaskGroupPreUpdate
{
    public TaskGroupPreUpdate(
        Guid taskTypeId,
        Guid? taskTypeVariantId,
        Guid departmentId,
        Guid taskFormId)
    {
        TaskTypeId = taskTypeId;
        TaskTypeVariantId = taskTypeVariantId;
        DepartmentId = departmentId;
        TaskFormId = taskFormId;
    }

    public Guid TaskTypeId { get; set; }
    public Guid? TaskTypeVariantId { get; set; }
    public Guid DepartmentId { get; set; }
    public Guid TaskFormId { get; set; }
}
