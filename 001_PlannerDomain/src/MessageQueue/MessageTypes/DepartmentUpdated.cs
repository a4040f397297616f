/*
 * Carries a department id and the revision log entry id of its update.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

[Serializable]
public class DepartmentUpdated
{
    public Guid DepartmentId { get; set; }

    public long RevisionLogEntryId { get; set; }
}
