/*
 * Describes one person status on a task order: its role type, its communication, participant and
 * applicant flags, and an optional change type id.
 */
namespace Planner.Domain.TaskOrders;

using System;

[Serializable]
public class TaskOrderPersonStatusInfo
{
    public Guid PersonStatusId { get; set; }
    public Guid PersonStatusRoleTypeId { get; set; }
    public bool IsCommunicationEnabled { get; set; }
    public bool IsParticipant { get; set; }
    public bool IsApplicant { get; set; }
    public int? TaskOrderPersonStatusChangeTypeId { get; set; }
}
