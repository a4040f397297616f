/*
 * Id and display name of a default role type.
 */
namespace Planner.Domain.TaskPersonStatusLinkRoleTypes;

using System;

[Serializable]
public class DefaultRoleTypeResponse
{
    public Guid DefaultRoleTypeId { get; set; }
    public string DefaultRoleTypeName { get; set; }
}
