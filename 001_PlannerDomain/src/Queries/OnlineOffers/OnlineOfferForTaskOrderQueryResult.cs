/*
 * Immutable online offer data for task orders: group id, name, a deadline window in days, an
 * optional pre-booking duration, a Duration and resource rules.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.ResourceRules;

namespace Planner.Domain.Queries.OnlineOffers;

[Serializable]
public class OnlineOfferForTaskOrderQueryResult
{
    public OnlineOfferForTaskOrderQueryResult(
        Guid taskGroupId,
        string name,
        int? durationBeforeBooking,
        Duration duration,
        IReadOnlyCollection<AdvancedResourceRuleViewModel> rules,
        int taskOrderDeadlineFromDays,
        int? taskOrderDeadlineToDays)
    {
        TaskGroupId = taskGroupId;
        Name = name;
        DurationBeforeBooking = durationBeforeBooking;
        Duration = duration;
        Rules = rules;
        TaskOrderDeadlineFromDays = taskOrderDeadlineFromDays;
        TaskOrderDeadlineToDays = taskOrderDeadlineToDays;
    }

    public Guid TaskGroupId { get; }

    public string Name { get; }

    /// <summary>
    /// The from-deadline is required while the to-deadline may be null, so only the lower bound is
    /// always present.
    /// </summary>
    public int TaskOrderDeadlineFromDays { get; }

    public int? TaskOrderDeadlineToDays { get; }

    public int? DurationBeforeBooking { get; }
    
    public Duration Duration { get; }

    /// <summary>
    /// Named Rules here but holds the same AdvancedResourceRuleViewModel type as ResourceRules in
    /// the bulk offer.
    /// </summary>
    public IReadOnlyCollection<AdvancedResourceRuleViewModel> Rules { get; }
}
