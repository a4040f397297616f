/*
 * Serializable row describing one task for display, with its start time already formatted as text
 * and flags for deletion and for the actions allowed.
 */
using System;

namespace Planner.Domain.DTO;

[Serializable]
public class CitizenCardTasksDto
{
    public Guid TaskId { get; set; }
    public string Number { get; set; }
    public string TaskTypeName { get; set; }
    public string TaskTypeVariantName { get; set; }
    /// <summary>
    /// StartTime is a string, not a DateTime, so no date parsing or time-zone handling happens
    /// here.
    /// </summary>
    public string StartTime { get; set; }
    public string TaskStatusName { get; set; }
    public bool IsDeleted { get; set; }
    public bool CanBeOpened { get; set; }
    public bool CanOpenCalendar { get; set; }
    public bool IsCurrentTaskPersonStatusLinkDeleted { get; set; }
}
