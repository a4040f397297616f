/*
 * Names an updated resource. It implements IResourceEntry, like the create and delete messages.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

[Serializable]
public class ResourceUpdated : IResourceEntry
{
    public Guid ResourceId { get; set; }
}
