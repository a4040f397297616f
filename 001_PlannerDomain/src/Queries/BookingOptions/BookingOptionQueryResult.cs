/*
 * Serializable booking option: a start and end time with the resources listed for it, each
 * Resource holding an id and a name.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Queries.BookingOptions;

[Serializable]
public class BookingOptionQueryResult
{
    public BookingOptionQueryResult(DateTime startTime, DateTime endTime, List<Resource> resources)
    {
        StartTime = startTime;
        EndTime = endTime;
        Resources = resources;
    }

    public DateTime StartTime { get; set; }

    public DateTime EndTime { get; set; }

    public List<Resource> Resources { get; set; }
}

/// <summary>
/// Distinct from the Resource class in the PersonBookings namespace, though both share this simple
/// name.
/// </summary>
[Serializable]
public class Resource
{
    public Resource(Guid resourceId, string resourceName)
    {
        ResourceId = resourceId;
        ResourceName = resourceName;
    }

    public Guid ResourceId { get; set; }

    public string ResourceName { get; set; }
}
