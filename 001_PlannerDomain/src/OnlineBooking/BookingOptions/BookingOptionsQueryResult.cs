/*
 * Bundles the categories, offers and a message for online booking options. All three start
 * non-null, as empty lists and an empty string.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.OnlineBooking.BookingOptions
{
  [Serializable]
  public class BookingOptionsQueryResult
  {
    public List<OnlineCategory> OnlineCategories { get; set; } = new List<OnlineCategory>();
    public List<OnlineOffer> OnlineOffers { get; set; } = new List<OnlineOffer>();
    public string Message { get; set; } = string.Empty; 
  }
}
