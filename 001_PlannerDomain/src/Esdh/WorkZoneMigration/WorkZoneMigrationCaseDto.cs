/*
 * Serializable pairing of a task order id with a WorkZone user key.
 */
using System;

namespace Planner.Domain.Esdh.WorkZoneMigration;

[Serializable]
public class WorkZoneMigrationCaseDto
{
    public Guid TaskOrderId { get; set; }
    
    public string WorkZoneUserKey { get; set; }
}
