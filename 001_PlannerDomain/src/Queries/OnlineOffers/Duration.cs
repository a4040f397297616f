/*
 * Default minutes plus the offered durations; nothing here checks that the default is among them.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Queries.OnlineOffers;

[Serializable]
public class Duration
{
    public int DefaultDurationInMinutes { get; set; }

    public IEnumerable<int> AvailableDurations { get; set; }
}
