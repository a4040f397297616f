/*
 * Serializable offer data for daily template scheduling, like the bulk variant but without
 * resource rules, and with an optional report time and an internal title.
 */
using System;

namespace Planner.Domain.Queries.OnlineOffers;

[Serializable]
public class OnlineOfferForDailyTemplateSchedulingQueryResult
{
    /// <summary>
    /// Takes every field positionally in declaration order; name and internalTitle are both
    /// strings, so swapping them still compiles.
    /// </summary>
    public OnlineOfferForDailyTemplateSchedulingQueryResult(
        Guid taskGroupId,
        DateTime firstBookableDate,
        DateTime startDate,
        int daysInFuture,
        string name,
        DateTime? endDate,
        Duration duration,
        int? reportTime,
        string internalTitle)
    {
        TaskGroupId = taskGroupId;
        FirstBookableDate = firstBookableDate;
        StartDate = startDate;
        DaysInFuture = daysInFuture;
        Name = name;
        EndDate = endDate;
        Duration = duration;
        ReportTime = reportTime;
        InternalTitle = internalTitle;
    }
    public Guid TaskGroupId { get; set; }
    public DateTime FirstBookableDate { get; set; }
    public DateTime StartDate { get; set; }
    public int DaysInFuture { get; set; }

    public string Name { get; set; }
    public DateTime? EndDate { get; set; }
    
    public Duration Duration { get; set; }

    /// <summary>
    /// Nullable, so an offer may carry no report time.
    /// </summary>
    public int? ReportTime { get; set; }
    
    public string InternalTitle { get; set; }
}
