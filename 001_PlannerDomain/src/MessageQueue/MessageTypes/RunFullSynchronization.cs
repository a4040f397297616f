/*
 * Names one resource for full synchronization, given through the only constructor.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

[Serializable]
public class RunFullSynchronization
{
    public RunFullSynchronization(Guid resourceId)
    {
        this.ResourceId = resourceId;
    }

    public Guid ResourceId { get; set; }
}
