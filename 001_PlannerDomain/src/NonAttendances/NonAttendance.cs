using System;
using System.Collections.Generic;

// ReSharper disable once CheckNamespace
namespace Planner.Domain.NonAttendances
{
  /// <summary>
  /// Non-attendance registered on a citizen's task.
  /// </summary>
  [Serializable]
  public class NonAttendance
  {
    /// <summary>
    /// The full name of the citizen that the non attendance has been registered at.
    /// </summary>
    public string CitizenName { get; set; }

    /// <summary>
    /// The Cpr on the citizen.
    /// </summary>
    public string Cpr { get; set; }

    public Guid PersonStatusId { get; set; }

    /// <summary>
    /// Title of the non attendance.
    /// </summary>
    public string Title { get; set; }

    /// <summary>
    /// Start time of the non attendance.
    /// </summary>
    public DateTime From { get; set; }

    /// <summary>
    /// End time of the non attendance.
    /// </summary>
    public DateTime To { get; set; }

    /// <summary>
    /// The task id of the tasks connected to the non attendance.
    /// </summary>
    public Guid TaskId { get; set; }
    
    /// <summary>
    /// The tasktype name of the task to which this non-attendance is attached.
    /// </summary>
    public string TaskType { get; set; }

    /// <summary>
    /// The name of the department.
    /// </summary>
    public string DepartmentName { get; set; }

    /// <summary>
    /// Reason kind as free text rather than an enum.
    /// </summary>
    public string ReasonType { get; set; }

    /// <summary>
    /// Additional information provided manually by the caseworker.
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// True if the person has approved the booking, if it exist and otherwise false.
    /// </summary>
    public bool? HasPersonApproved { get; set; }

    /// <summary>
    /// The department id.
    /// </summary>
    public Guid DepartmentId { get; set; }

    /// <summary>
    /// An array of department names from the task-group-participants marked with the
    /// primary role type on the task to which this non-attendance is registered.
    /// </summary>
    public List<string> PrimaryCaseworkerDepartmentNames { get; set; } = new List<string>();
  }
}
