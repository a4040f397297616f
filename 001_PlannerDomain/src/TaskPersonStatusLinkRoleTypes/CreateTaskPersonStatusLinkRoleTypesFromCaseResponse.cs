/*
 * Ids of the role types processed from a case; the property has no default, so it may be null.
 */
namespace Planner.Domain.TaskPersonStatusLinkRoleTypes;

using System;
using System.Collections.Generic;

[Serializable]
public class CreateTaskPersonStatusLinkRoleTypesFromCaseResponse
{
    public IReadOnlyCollection<Guid> ProcessedRoleTypeIds { get; set; }
}
