/*
 * Groups an offer's per-date slot counts with per-resource weekly availability.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.OnlineOffers
{
  [Serializable]
  public class OnlineOfferAvailabilityDetails
  {
    public ICollection<OnlineOfferTimeAvailability> TimeAvailabilities { get; set; }
    public ICollection<OnlineOfferResourceTimeAvailability> ResourceTimeAvailabilities { get; set; }
    /// <summary>
    /// Starts both collections as empty lists, so a result with no availability holds empty
    /// collections rather than null.
    /// </summary>
    public OnlineOfferAvailabilityDetails()
    {
      this.TimeAvailabilities = new List<OnlineOfferTimeAvailability>();
      this.ResourceTimeAvailabilities = new List<OnlineOfferResourceTimeAvailability>();
    }
  }
}
