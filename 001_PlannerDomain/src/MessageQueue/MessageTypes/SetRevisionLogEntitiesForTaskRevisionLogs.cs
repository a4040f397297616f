/*
 * Carries one revision log entry id, a long, given through the only constructor.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

[Serializable]
public class SetRevisionLogEntitiesForTaskRevisionLogs
{
    public SetRevisionLogEntitiesForTaskRevisionLogs(long revisionLogEntryId)
    {
        this.RevisionLogEntryId = revisionLogEntryId;
    }

    public long RevisionLogEntryId { get; set; }
}
