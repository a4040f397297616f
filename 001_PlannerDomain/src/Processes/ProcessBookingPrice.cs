/*
 * Pairs a process with its booking price in cents, and rejects a negative price when the object is
 * constructed.
 */
using System;

namespace Planner.Domain.Processes
{
  [Serializable]
  public class ProcessBookingPrice
  {
    public Guid ProcessId { get; set; }

    public long BookingPriceInCents { get; set; }

    public ProcessBookingPrice(Guid processId, long bookingPriceInCents)
    {
      // Zero passes this check. A price of -1 throws ArgumentOutOfRangeException, which carries
      // the parameter name and the rejected value.
      if (bookingPriceInCents < 0)
      {
        throw new ArgumentOutOfRangeException(nameof(bookingPriceInCents), bookingPriceInCents, "Booking price cannot be negative.");
      }

      this.ProcessId = processId;
      this.BookingPriceInCents = bookingPriceInCents;
    }
  }
}
