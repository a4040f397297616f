/*
 * Names a deleted resource. It implements IResourceEntry, like the create and update messages.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

[Serializable]
public class ResourceDeleted : IResourceEntry
{
    public Guid ResourceId { get; set; }
}
