using System;

namespace Planner.Domain.Processes
{
  /// <summary>
  /// The class models a task created with a task type that a process has.
  /// </summary>
  [Serializable]
  public class ProcessBooking
  {
    /// <summary>
    /// Guid of the task this booking row stands for.
    /// </summary>
    public Guid TaskId { get; set; }

    public DateTime StartTime { get; set; }

    public DateTime EndTime { get; set; }

    /// <summary>
    /// TaskStatus is a Guid key, not an enum, so any comparison must be against known status ids.
    /// </summary>
    public Guid TaskStatus { get; set; }
  }
}
