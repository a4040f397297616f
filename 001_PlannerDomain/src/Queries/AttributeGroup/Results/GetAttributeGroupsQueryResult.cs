/*
 * Wraps an array of AttributeGroupDto set once by the constructor, which stores the array
 * reference without copying it.
 */
using System;

namespace Planner.Domain.Queries.AttributeGroup.Results;

[Serializable]
public class GetAttributeGroupsQueryResult
{
    public GetAttributeGroupsQueryResult(AttributeGroupDto[] attributeGroupDtos)
    {
        AttributeGroupDtos = attributeGroupDtos;
    }

    public AttributeGroupDto[] AttributeGroupDtos { get; }
}
