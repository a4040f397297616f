/*
 * Names the task whose rejection is to be marked as seen.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class TaskRejectionSeenRequest
    {
        public Guid TaskId { get; set; }
    }
}
