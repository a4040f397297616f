/*
 * Holds the online category ids for a task group, storing the given array reference without
 * copying it.
 */
using System;

namespace Planner.Domain.Queries.OnlineOffers;

[Serializable]
public class OnlineCategoryIdsByTaskGroupIdQueryResult
{
    public OnlineCategoryIdsByTaskGroupIdQueryResult(Guid[] onlineCategoryIds)
    {
        OnlineCategoryIds = onlineCategoryIds;
    }

    public Guid[] OnlineCategoryIds { get; }
}
