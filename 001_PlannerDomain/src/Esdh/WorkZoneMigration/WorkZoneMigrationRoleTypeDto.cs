/*
 * Serializable mapping from an F2 role type id to a WorkZone role type id.
 */
using System;

namespace Planner.Domain.Esdh.WorkZoneMigration;

[Serializable]
public class WorkZoneMigrationRoleTypeDto
{
    public long F2RoleTypeId { get; set; }
    
    public long WorkZoneRoleTypeId { get; set; }
}
