/*
 * Pairs a service provider's integer enum value with its friendly display name.
 */
using System;

namespace Planner.Domain.Queries.CitizenSearchType;

[Serializable]
public class CitizenSearchTypesQueryResult
{
    public int ServiceProviderEnum { get; set; }

    public string ServiceProviderFriendlyName { get; set; }
}
