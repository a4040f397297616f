/*
 * Returns a list of online offers together with a total offer count.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.OnlineOffers
{
  [Serializable]
  public class QueryOnlineOffersResponse
  {
    public int TotalOffers { get; set; }
    public List<OnlineOffer> OnlineOffers { get; set; }
  }
}
