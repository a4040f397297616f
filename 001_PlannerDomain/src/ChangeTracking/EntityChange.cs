/*
 * Records one property's old and new values as strings, either of which may be null.
 */
using System;

namespace Planner.Domain.ChangeTracking;

[Serializable]
public class EntityChange
{
    public string PropertyName { get; set; }
    public string? ChangedFrom { get; set; }
    public string? ChangedTo { get; set; }
}
