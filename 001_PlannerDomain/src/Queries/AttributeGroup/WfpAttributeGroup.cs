/*
 * Serializable id-and-name pair for an attribute group.
 */
using System;

namespace Planner.Domain.Queries.AttributeGroup;

[Serializable]
public class WfpAttributeGroup
{
    public Guid AttributeGroupId { get; set; }

    public string Name { get; set; }
}
