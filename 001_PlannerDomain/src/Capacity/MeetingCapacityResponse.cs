/*
 * Reports a meeting's total capacity, booked count and available spots as plain integers.
 */
using System;

namespace Planner.Domain.Capacity;

[Serializable]
public class MeetingCapacityResponse
{
    public int TotalCapacity { get; set; }
    public int BookedCount { get; set; }
    public int AvailableSpots { get; set; }
}
