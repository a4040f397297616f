/*
 * Pairs an offer identifier with its name, both set through the constructor, as one result of a
 * lookup by resource.
 */
using System;

namespace Planner.Domain.OnlineOffers
{
  [Serializable]
  public class OnlineOffersByResourceIdQueryResponse
  {
    public OnlineOffersByResourceIdQueryResponse(Guid offerId, string name)
    {
      this.OfferId = offerId;
      this.Name = name;
    }

    public Guid OfferId { get; set; }
    public string Name { get; set; }
  }
}
