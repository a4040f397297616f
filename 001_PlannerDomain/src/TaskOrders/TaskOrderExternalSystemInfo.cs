/*
 * Links a task order to an external case and record; the numeric ids may be null.
 */
namespace Planner.Domain.TaskOrders;

using System;

[Serializable]
public class TaskOrderExternalSystemInfo
{
    public Guid TaskOrderId { get; set; }
    public string CaseNumber { get; set; }
    public long? RecordNumber { get; set; }
    public long? CaseId { get; set; }
    public long? RecordId { get; set; }
}
