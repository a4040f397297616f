/*
 * Serializable online offer data for bulk task scheduling, with group id, name, date range, days
 * ahead, resource rules and a Duration, all set by the constructor and still settable afterwards.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.ResourceRules;

namespace Planner.Domain.Queries.OnlineOffers;

[Serializable]
public class OnlineOfferForBulkTaskSchedulingQueryResult
{
    /// <summary>
    /// name comes fifth and endDate sixth in the parameters, though EndDate is assigned before
    /// Name, so callers must follow the parameter order.
    /// </summary>
    public OnlineOfferForBulkTaskSchedulingQueryResult(Guid taskGroupId, DateTime firstBookableDate, DateTime startDate, int daysInFuture, string name, DateTime? endDate, IReadOnlyCollection<AdvancedResourceRuleViewModel> resourceRules, Duration duration)
    {
        TaskGroupId = taskGroupId;
        FirstBookableDate = firstBookableDate;
        StartDate = startDate;
        DaysInFuture = daysInFuture;
        EndDate = endDate;
        ResourceRules = resourceRules;
        Name = name;
        Duration = duration;
    }
    public Guid TaskGroupId { get; set; }
    public DateTime FirstBookableDate { get; set; }
    public DateTime StartDate { get; set; }
    public int DaysInFuture { get; set; }
    public string Name { get; set; }
    public DateTime? EndDate { get; set; }

    public IReadOnlyCollection<AdvancedResourceRuleViewModel> ResourceRules { get; set; }

    public Duration Duration { get; set; }
}
