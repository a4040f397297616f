/*
 * Three lists name the departments, resource type ids and resource type group numbers used to
 * select resources. None is created here, so each is null until set.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Requests
{
    /// <summary>
    /// Object request for getting resources
    /// </summary>
    [Serializable]
    public class GetResourcesRequest
    {
        public List<Guid> DepartmentIds { get; set; }
        public List<Guid> ResourceTypeIds { get; set; }
        public List<Int32> ResourceTypeGroups { get; set; }
    }
}
