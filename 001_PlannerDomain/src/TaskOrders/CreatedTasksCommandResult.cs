/*
 * Ids of created tasks; defaults to an empty array rather than null.
 */
namespace Planner.Domain.TaskOrders;

using System;
using System.Collections.Generic;

[Serializable]
public class CreatedTasksCommandResult
{
    public IReadOnlyCollection<Guid> TaskIds { get; set; } = Array.Empty<Guid>();
}
