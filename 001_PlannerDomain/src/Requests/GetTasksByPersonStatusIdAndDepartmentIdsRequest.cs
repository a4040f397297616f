/*
 * Asks for the tasks of one person status within a set of departments, with an option for future
 * tasks only and include options. The status and department ids are fixed after construction.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.Requests.Task;

namespace Planner.Domain.Requests
{
    /// <summary>
    /// Request object for getting tasks by department and person status
    /// </summary>
    [Serializable]
    public class GetTasksByPersonStatusIdAndDepartmentIdsRequest
    {
        public GetTasksByPersonStatusIdAndDepartmentIdsRequest(Guid personStatusId, List<Guid> departmentIds)
        {
            this.PersonStatusId = personStatusId;
            this.DepartmentIds = departmentIds;
            // An empty include request is created up front so IncludeRequest starts non-null. The
            // department list is kept by reference as passed.
            IncludeRequest = new TaskIncludeRequest();
        }

        public Guid PersonStatusId { get; private set; }
        public List<Guid> DepartmentIds { get; private set; }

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
