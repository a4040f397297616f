/*
 * Per-tenant setting that names the default role type id for task person status links.
 */
namespace Planner.Domain.TaskPersonStatusLinkRoleTypeConfiguration;

using System;

[Serializable]
public class TaskPersonStatusLinkRoleTypeConfiguration
{
    public Guid TaskPersonStatusLinkRoleTypeConfigurationId { get; set; }
    public Guid DefaultTaskPersonStatusLinkRoleTypeId { get; set; }
    public int TenantId { get; set; }
}
