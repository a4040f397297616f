/*
 * Holds a person status id for a task lookup, an option to keep only future tasks, and the include
 * options for the returned tasks.
 */
using System;
using Planner.Domain.Requests.Task;

namespace Planner.Domain.Requests
{
    /// <summary>
    /// Request object for getting tasks by person status
    /// </summary>
    [Serializable]
    public class GetAccessibleTasksByPersonStatusId
    {
        public GetAccessibleTasksByPersonStatusId(Guid personStatusId)
        {
            this.PersonStatusId = personStatusId;
            // Starting with an empty include request keeps IncludeRequest non-null unless a caller
            // later assigns null. GetFutureTasksOnly stays false until it is set.
            this.IncludeRequest = new TaskIncludeRequest();
        }

        /// <summary>
        /// Gets person status ID
        /// </summary>
        public Guid PersonStatusId { get; private set; }

        /// <summary>
        /// Gets or sets whether only future tasks should be retrieved
        /// </summary>
        public bool GetFutureTasksOnly { get; set; }

        /// <summary>
        /// Gets or sets the TaskIncludeRequest
        /// </summary>
        public TaskIncludeRequest IncludeRequest { get; set; }
    }
}
