/*
 * Task status id and name for a booking.
 */
using System;

namespace Planner.Domain.Queries.PersonBookings;

[Serializable]
public class TaskStatus
{
    public Guid TaskStatusId { get; set; }
    public string Name { get; set; }
}
