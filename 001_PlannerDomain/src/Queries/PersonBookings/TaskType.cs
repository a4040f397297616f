/*
 * Booking task type id and name, distinct from same-named classes elsewhere.
 */
using System;

namespace Planner.Domain.Queries.PersonBookings;

[Serializable]
public class TaskType
{
    public Guid TaskTypeId { get; set; }
    public string Name { get; set; }
}
