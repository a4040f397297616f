/*
 * Selects tasks from a list of departments, optionally limited to those saved since a given time
 * or linked to one external system. It also carries include options for each task and its
 * children.
 */
using Planner.Domain.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Planner.Domain.Requests
{
    /// <summary>
    /// Object request for getting tasks from departments
    /// </summary>
    [Serializable]
    public class GetTasksByDepartmentIdsRequest
    {
        /// <summary>
        /// The departments to get tasks from
        /// </summary>
        public List<Guid> DepartmentIds { get; set; }

        /// <summary>
        /// Optional. If sat, return only tasks that has been saved later than or equal to this datetime.
        /// </summary>
        public DateTime? ChangedAfter { get; set; }

        /// <summary>
        /// Optional. Filter by external referral on TaskGroupLink
        /// </summary>
        public ExternalSystemEnum? ExternalSystem { get; set; }

        /// <summary>
        /// Included objects on task and task children
        /// </summary>
        public Task.TaskIncludeRequest IncludeRequest { get; set; }
        /// <summary>
        /// Only the department ids are set here, stored by reference. IncludeRequest, ChangedAfter
        /// and ExternalSystem stay null until assigned.
        /// </summary>
        public GetTasksByDepartmentIdsRequest(List<Guid> departmentIds)
        {
            DepartmentIds = departmentIds;
        }
    }
}
