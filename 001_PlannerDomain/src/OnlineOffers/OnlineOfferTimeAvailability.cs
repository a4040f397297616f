/*
 * Records an offer's available, forecast and booked slot counts for one date.
 */
using System;

namespace Planner.Domain.OnlineOffers
{
  [Serializable]
  public class OnlineOfferTimeAvailability
  {
    public DateTime Date { get; set; }
    public int AvailableSlots { get; set; }
    public int ForecastSlots { get; set; }
    public int BookedSlots { get; set; }
  }
}
