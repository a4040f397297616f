/*
 * Task type variant id and name for a booking.
 */
using System;

namespace Planner.Domain.Queries.PersonBookings;

[Serializable]
public class TaskTypeVariant
{
    public Guid TaskTypeVariantId { get; set; }
    public string Name { get; set; }
}
