/*
 * Requests recalculation for one person status. Unlike the generate message, it has no partition
 * key.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

[Serializable]
public class RecalculateInterviewDeadlines
{
    public RecalculateInterviewDeadlines(Guid personStatusId)
    {
        this.PersonStatusId = personStatusId;
    }

    public Guid PersonStatusId { get; }
}
