/*
 * Serializable attribute group data: id, name, description and two flags,
 * ShowInAssociationMicrosite and IsGlobal, both false unless set.
 */
using System;

namespace Planner.Domain.Queries.AttributeGroup.Results;

[Serializable]
public class AttributeGroupDto
{
    public Guid Id { get; set; }

    public string Name { get; set; }
    public string Description { get; set; }
    public bool ShowInAssociationMicrosite { get; set; }
    public bool IsGlobal { get; set; }
}
