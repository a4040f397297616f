/*
 * Names the task to call up and the client application making the request.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class CallUpTaskRequest
    {
        public Guid TaskId { get; set; }
        public ClientApplicationEnum ClientApplicationName { get; set; }
    }
}
