using Planner.Domain.Enums;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class TemplateByDepartmentIdsAndSolutionIdsRequest
    {
        /// <summary>
        /// The department id list is stored by reference. IncludeRequest starts as a new instance
        /// rather than null.
        /// </summary>
        public TemplateByDepartmentIdsAndSolutionIdsRequest(List<Guid> departmentIds)
        {
            DepartmentIds = departmentIds;
        }

        public List<Guid> DepartmentIds { get; private set; }
        public TaskTemplateIncludeRequest IncludeRequest { get; set; } = new TaskTemplateIncludeRequest();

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
