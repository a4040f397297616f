using System;

namespace Planner.Domain.OnlineBooking.BookingOptions
{
  /// <summary>
  /// A bookable duration built from a task group duration.
  /// </summary>
  [Serializable]
  public class Duration
  {
    /// <summary>
    /// Copies the value as minutes; a null taskGroupDuration throws.
    /// </summary>
    public Duration(TaskGroupDuration taskGroupDuration)
    {
      IsDefault = taskGroupDuration.IsDefault;
      DurationInMinutes = taskGroupDuration.Duration;
    }

    /// <summary>
    /// Text that displays for the time that it will take place [30/15/45] minutes.
    /// </summary>
    public bool IsDefault { get; set; }

    /// <summary>
    /// Length in minutes of the time that the meeting should take place in.
    /// </summary>
    public int DurationInMinutes { get; set; }
  }
}
