/*
 * Pairs a task group identifier with the internal display title of a common online offer.
 */
using System;

namespace Planner.Domain.OnlineOffers.CommonOffer
{
  [Serializable]
  public class CommonOnlineOffersResponse
  {
    public Guid TaskGroupId { get; set; }

    public string InternalDisplayTitle { get; set; }
  }
}
