/*
 * Holds one duration length to choose from for an offer, and whether it is the default.
 */
using System;

namespace Planner.Domain.OnlineOffers
{
  [Serializable]
  public class OnlineOfferDuration
  {
    public int Duration { get; set; }

    public bool IsDefault { get; set; }
  }
}
