/*
 * Identifies the tasks touched by a change to a set of departments. It carries the nullable id of
 * the previous address and a separate TaskIncludeRequest for related data.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Requests.Task
{
    [Serializable]
    public class GetTasksAffectedByDepartmentChangeRequest
    {
        public GetTasksAffectedByDepartmentChangeRequest(List<Guid> departmentIds, Guid? oldAddress,
            TaskIncludeRequest taskIncludeRequest)
        {
            OldAddress = oldAddress;
            DepartmentIds = departmentIds;
            TaskIncludeRequest = taskIncludeRequest;
        }

        public List<Guid> DepartmentIds { get; }
        public Guid? OldAddress { get; }
        public TaskIncludeRequest TaskIncludeRequest { get; }
    }
}
