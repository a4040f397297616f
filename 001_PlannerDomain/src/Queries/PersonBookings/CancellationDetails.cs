/*
 * Whether cancellation is possible, with an optional minimum notice in days.
 */
using System;

namespace Planner.Domain.Queries.PersonBookings;

[Serializable]
public class CancellationDetails
{
    public bool IsCancellationPossible { get; set; }
    public int? MinimumCancellationNoticeDays { get; set; }
}
