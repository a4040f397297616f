/*
 * Pairs a task with a resource removed from it. Unlike the create, update and delete messages, it
 * does not implement IResourceEntry.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

[Serializable]
public class ResourceRemovedFromTask
{
    public Guid TaskId { get; set; }

    public Guid ResourceId { get; set; }
}
