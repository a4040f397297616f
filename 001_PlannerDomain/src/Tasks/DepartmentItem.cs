/*
 * Department id and name pair used by AppointmentListItem.
 */
namespace Planner.Domain.Tasks;

using System;

[Serializable]
public class DepartmentItem
{
    public string Name { get; set; }
    public Guid DepartmentId { get; set; }
}
