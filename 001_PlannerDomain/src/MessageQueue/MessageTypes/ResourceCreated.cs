/*
 * Names a created resource. It implements IResourceEntry, like the update and delete messages.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

[Serializable]
public class ResourceCreated : IResourceEntry
{
    public Guid ResourceId { get; set; }
}
