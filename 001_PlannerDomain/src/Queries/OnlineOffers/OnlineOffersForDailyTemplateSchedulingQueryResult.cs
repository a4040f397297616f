/*
 * Wraps the daily template offers in a read-only collection, which is null unless assigned.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Queries.OnlineOffers;

[Serializable]
public class OnlineOffersForDailyTemplateSchedulingQueryResult
{
    public IReadOnlyCollection<OnlineOfferForDailyTemplateSchedulingQueryResult> OnlineOffers { get; set; }
}
