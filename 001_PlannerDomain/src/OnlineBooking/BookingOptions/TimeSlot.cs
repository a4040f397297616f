using System;
using System.Collections.Generic;
using Planner.Domain.ValueTypes;

namespace Planner.Domain.OnlineBooking.BookingOptions
{
  /// <summary>
  /// A candidate time with the resources that would fill it.
  /// </summary>
  [Serializable]
  public class TimeSlot
  {
    /// <summary>
    /// Contains the guid that maps back to the task if the time slot was filled by a task, which allows
    /// the time slot to be temporarily reserved in the database with a transaction during
    /// the time slot selection and confirmation process of booking.
    /// </summary>
    public Guid? TaskId { get; set; }
    /// <summary>
    /// Resources that together fill this time slot.
    /// </summary>
    public List<BookingOptionsResourceDto> Resources { get; set; }
    /// <summary>
    /// The time slot's start time.
    /// </summary>
    public DateTime StartTime { get; set; }
    /// <summary>
    /// The time slot's end time.
    /// </summary>
    public DateTime EndTime { get; set; }
    /// <summary>
    /// Post-scheduling address of the meeting if it is in person and not mobile.
    /// </summary>
    public string Address { get; set; }
  }
}
