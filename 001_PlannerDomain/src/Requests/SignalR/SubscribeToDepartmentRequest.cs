/*
 * Asks to subscribe to one department, optionally including its child departments.
 */
using System;

namespace Planner.Domain.Requests.SignalR
{
    [Serializable]
    public class SubscribeToDepartmentRequest
    {
        public Guid DepartmentId { get; set; }
        public bool IncludeChilds { get; set; }
    }
}
