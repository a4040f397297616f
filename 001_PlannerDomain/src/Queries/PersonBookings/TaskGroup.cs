/*
 * Task group with a nullable id, an external title and a deleted flag.
 */
using System;

namespace Planner.Domain.Queries.PersonBookings;

[Serializable]
public class TaskGroup
{
    public Guid? TaskGroupId { get; set; }
    public string ExternalTitle { get; set; }
    public bool IsDeleted { get; set; }
}
