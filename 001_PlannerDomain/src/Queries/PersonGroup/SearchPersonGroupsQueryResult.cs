/*
 * Person group search hit with just its id and name.
 */
using System;

namespace Planner.Domain.Queries.PersonGroup;

[Serializable]
public class SearchPersonGroupsQueryResult
{
    public Guid PersonGroupId { get; set; }

    public string Name { get; set; }
}
