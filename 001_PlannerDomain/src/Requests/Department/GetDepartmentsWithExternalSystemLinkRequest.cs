/*
 * Immutable request for the departments linked to one external system, carrying a
 * DepartmentIncludeRequest along with it.
 */
using System;
using Norvira.General;
using Planner.Domain.Enums;

namespace Planner.Domain.Requests.Department
{
    [Serializable]
    public class GetDepartmentsWithExternalSystemLinkRequest
    {
        public ExternalSystemEnum ExternalSystem { get; }
        public DepartmentIncludeRequest IncludeRequest { get; }

        public GetDepartmentsWithExternalSystemLinkRequest(DepartmentIncludeRequest includeRequest, ExternalSystemEnum externalSystem)
        {
            // The include request is guarded before either property is assigned.
            Guard.IsNotNull(includeRequest, nameof(includeRequest));
            IncludeRequest = includeRequest;
            ExternalSystem = externalSystem;
        }
    }
}
