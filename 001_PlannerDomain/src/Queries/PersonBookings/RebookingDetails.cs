/*
 * Rebooking rule id and name with an optional minimum notice in days.
 */
using System;

namespace Planner.Domain.Queries.PersonBookings;

[Serializable]
public class RebookingDetails
{
    public int RebookingRuleId { get; set; }
    public string RebookingRuleName { get; set; }
    public int? MinimumRebookingNoticeDays { get; set; }
}
