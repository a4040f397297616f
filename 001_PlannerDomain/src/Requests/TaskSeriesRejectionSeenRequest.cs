/*
 * Names the recurrence series whose rejection is to be marked as seen.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class TaskSeriesRejectionSeenRequest
    {
        public Guid TaskRecurrenceId { get; set; }
    }
}
