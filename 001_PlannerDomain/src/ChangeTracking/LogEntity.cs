/*
 * Groups the property changes of one entity, identified by its Type and Guid; the change list
 * starts empty.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.ChangeTracking;

[Serializable]
public class LogEntity
{
    public Type EntityType { get; set; }
    public Guid EntityId { get; set; }
    public List<EntityChange> EntityChanges { get; set; } = new();
}
