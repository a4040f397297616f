/*
 * Task conduct id and name for a booking.
 */
using System;

namespace Planner.Domain.Queries.PersonBookings;

[Serializable]
public class TaskConduct
{
    public Guid TaskConductId { get; set; }
    public string Name { get; set; }
}
