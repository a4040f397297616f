/*
 * Booking rule flags for one task group in time distribution, plus a TresholdList that starts
 * empty rather than null.
 */
namespace Planner.Domain.TimeDistribution;

using System;
using System.Collections.Generic;

[Serializable]
public class TimeDistributionTaskGroup
{
    public Guid TaskGroupId { get; set; }
    public bool OpeningHoursEnabled { get; set; }
    public bool AllowBookingOutsideOpeningHours { get; set; }
    public bool IgnoreReservations { get; set; }
    public bool AllowBookingWhenWorkingElsewhere { get; set; }
    public List<int> TresholdList { get; set; } = [];
}
