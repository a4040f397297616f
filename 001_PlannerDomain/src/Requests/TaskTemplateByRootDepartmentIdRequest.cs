using Planner.Domain.Enums;
using System;
using System.Collections.Generic;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class TaskTemplateByRootDepartmentIdRequest
    {
        /// <summary>
        /// IncludeRequest is created up front, so it is never null unless a caller sets it to null.
        /// </summary>
        public TaskTemplateIncludeRequest IncludeRequest { get; set; } = new TaskTemplateIncludeRequest();

        public TaskTemplateByRootDepartmentIdRequest()
        {
        }

        public TaskTemplateByRootDepartmentIdRequest(Guid rootDepartmentId)
        {
            RootDepartmentId = rootDepartmentId;
        }

        /// <summary>
        /// RootDepartmentId has a private setter, and the parameterless constructor does not assign
        /// it.
        /// </summary>
        public Guid RootDepartmentId { get; private set; }

        /// <summary>
        /// Filter for service provider, send null for ignore filter
        /// </summary>
        public ServiceProviderEnum? ServiceProvider { get; set; }

        /// <summary>
        /// Task types to filter out as they cannot be booked
        /// </summary>
        public List<string> QuadazaTaskTypeIdsToFilterOut { get; set; }
    }
}
