/*
 * Describes a process's booking: its task, department and time span, whether it can be rebooked or
 * cancelled or have payment resumed, the rebooking rule, and an optional online offer identifier.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain.Processes
{
  [Serializable]
  public class Booking
  {
    public Guid BookingId { get; set; }

    public Guid TaskId { get; set; }

    public string DepartmentName { get; set; }

    public DateTime StartTime { get; set; }

    public DateTime EndTime { get; set; }

    public bool CanRebook { get; set; }

    public bool CanCancel { get; set; }

    public RebookingRuleEnum RebookingRule { get; set; }

    public bool CanResumePayment { get; set; }
    
    public Guid? OnlineOfferId { get; set; }
  }
}
