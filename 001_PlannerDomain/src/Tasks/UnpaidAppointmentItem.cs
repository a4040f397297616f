/*
 * Row for an unpaid appointment: link id, optional task group, task name, start time and
 * department name.
 */
namespace Planner.Domain.Tasks;

using System;

[Serializable]
public class UnpaidAppointmentItem
{
    public Guid TaskPersonStatusLinkId { get; set; }
    public Guid? TaskGroupId { get; set; }
    public string TaskName { get; set; }
    public DateTime StartTime { get; set; }
    public string DepartmentName { get; set; }
}
