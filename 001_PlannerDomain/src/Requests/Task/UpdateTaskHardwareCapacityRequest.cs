/*
 * Sets a task's capacity to a new integer value, with the task identified by its id.
 */
using System;

namespace Planner.Domain.Requests.Task
{
    [Serializable]
    public class UpdateTaskHardwareCapacityRequest
    {
        public Guid TaskId { get; set; }
        
        public int NewCapacity { get; set; }
    }
}
