using System;
using Planner.Domain.Enums;

namespace Planner.Domain.Processes
{
  /// <summary>
  /// A process as the person sees it, with payment state and bookings split by kind.
  /// </summary>
  [Serializable]
  public class PersonProcessListItem
  {
    public Guid ProcessId { get; set; }

    public string ProcessStatus { get; set; }
    /// <summary>
    /// Key that can be used to determine messaging on the frontend.
    /// </summary>
    public ProcessPaymentStatus PaymentStatus { get; set; }

    /// <summary>
    /// If this field has a value larger than 0 at the admin-portal, the process might have a booking, 
    /// that needs to be approved to resume the process. At an online-portal, the person's resume-payment action is based on this field too.
    /// </summary>
    public long NextBookingPriceInCents { get; set; }

    public string ProcessName { get; set; }

    /// <summary>
    /// Theoretical and practical bookings are separate arrays; either may be null when the producer
    /// sets none.
    /// </summary>
    public ProcessBooking[] TheoreticalBookings { get; set; }

    public ProcessBooking[] PracticalBookings { get; set; }
  }
}
