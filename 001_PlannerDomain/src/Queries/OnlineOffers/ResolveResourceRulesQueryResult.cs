/*
 * Maps an integer key to resolved resource ids, starting as an empty dictionary instead of null.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Queries.OnlineOffers;

[Serializable]
public class ResolveResourceRulesQueryResult
{
    public IReadOnlyDictionary<int, IReadOnlyCollection<Guid>> ResolvedResourceIds { get; set; } =
        new Dictionary<int, IReadOnlyCollection<Guid>>();
}
