/*
 * Lists the created task ids; starts as an empty array, not null.
 */
namespace Planner.Domain.TaskOrders;

using System;
using System.Collections.Generic;

[Serializable]
public class TaskOrderBookingCreatedResponse
{
    public IReadOnlyCollection<Guid> TaskIds { get; set; } = Array.Empty<Guid>();
}
