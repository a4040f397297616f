/*
 * An external id and name within the external system identified by ExternalSystemId.
 */
using System;

namespace Planner.Domain.Queries.PersonBookings;

[Serializable]
public class ExternalSystemLink
{
    public string ExternalId { get; set; }
    public string Name { get; set; }
    public int ExternalSystemId { get; set; }
}
