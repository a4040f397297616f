/*
 * Carries only the external system whose task types are wanted, fixed at construction.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain.Requests.TaskType
{
    [Serializable]
    public class GetTaskTypesFromExternalSystemRequest
    {
        public GetTaskTypesFromExternalSystemRequest(ExternalSystemEnum externalSystem)
        {
            ExternalSystem = externalSystem;
        }

        public ExternalSystemEnum ExternalSystem { get; }
    }
}
