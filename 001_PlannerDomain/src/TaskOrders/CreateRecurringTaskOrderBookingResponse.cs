/*
 * Returns the ids of the tasks created by a recurring task order booking.
 */
namespace Planner.Domain.TaskOrders;

using System;
using System.Collections.Generic;

[Serializable]
public class CreateRecurringTaskOrderBookingResponse
{
    /// <summary>
    /// Starts as an empty array rather than null.
    /// </summary>
    public IReadOnlyCollection<Guid> TaskIds { get; set; } = Array.Empty<Guid>();

    /// <summary>
    /// Reuses the command result's id collection reference; no new list is made.
    /// </summary>
    public static CreateRecurringTaskOrderBookingResponse FromCommandResult(CreatedTasksCommandResult commandResult)
    {
        return new CreateRecurringTaskOrderBookingResponse { TaskIds = commandResult.TaskIds };
    }
}
