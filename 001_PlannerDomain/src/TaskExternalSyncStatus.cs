/*
 * Records, for one task and one external system, the task's id in that system and its current sync
 * status, with who created and last changed the record.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain;

[Serializable]
public class TaskExternalSyncStatus
{
    public Guid TaskExternalSyncStatusId { get; set; }
    public Guid TaskId { get; set; }
    public string ExternalTaskId { get; set; }
    public ExternalSystemEnum ExternalSystemId { get; set; }
    public ExternalBookingSyncStatusType ExternalBookingSyncStatusTypeTypeId { get; set; }
    public string CreatedBy { get; set; }
    public DateTime CreationTime { get; set; }
    public string ChangedBy { get; set; }
    public DateTime ChangedTime { get; set; }
}
