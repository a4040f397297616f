/*
 * Asks for the departments of one external system, limited to the given top-level ids.
 */
using Norvira.General;
using Planner.Domain.Enums;
using System;

namespace Planner.Domain.Requests.Department
{
    [Serializable]
    public class GetDepartmentsForExternalSystemRequest
    {
        public ExternalSystemEnum ExternalSystem { get; }
        public string[] TopLevelDepartmentIdsToFetch { get; set; }

        public GetDepartmentsForExternalSystemRequest(ExternalSystemEnum externalSystem, string[] topLevelDepartmentIdsToFetch)
        {
            // Runs before any property is set. The public setter accepts any array afterwards
            // without this check.
            Guard.IsNotNull(topLevelDepartmentIdsToFetch, nameof(topLevelDepartmentIdsToFetch));
            ExternalSystem = externalSystem;
            TopLevelDepartmentIdsToFetch = topLevelDepartmentIdsToFetch;
        }
    }
}
