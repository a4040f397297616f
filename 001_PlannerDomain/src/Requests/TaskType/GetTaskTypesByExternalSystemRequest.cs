/*
 * Asks for the task types linked to one external system. The constructor passes the required
 * TaskTypeIncludeRequest to Guard.IsNotNull before storing it.
 */
using System;
using Norvira.General;
using Planner.Domain.Enums;

namespace Planner.Domain.Requests.TaskType
{
    [Serializable]
    public class GetTaskTypesByExternalSystemRequest
    {
        public GetTaskTypesByExternalSystemRequest(ExternalSystemEnum externalSystem,
            TaskTypeIncludeRequest includeRequest)
        {
            Guard.IsNotNull(includeRequest, nameof(includeRequest));
            ExternalSystem = externalSystem;
            IncludeRequest = includeRequest;
        }

        public ExternalSystemEnum ExternalSystem { get; }
        public TaskTypeIncludeRequest IncludeRequest { get; }
    }
}
