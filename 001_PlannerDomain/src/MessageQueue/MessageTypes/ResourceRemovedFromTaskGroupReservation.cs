/*
 * Pairs a task group reservation with a resource removed from it.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

[Serializable]
public class ResourceRemovedFromTaskGroupReservation
{
    public Guid TaskGroupReservationId { get; set; }

    public Guid ResourceId { get; set; }
}
