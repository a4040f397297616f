/*
 * Returns a task identifier with its department name.
 */
using System;

namespace Planner.Domain.DTO.Tasks
{
    [Serializable]
    public class TaskAccessCheckResponse
    {
        public Guid TaskId { get; set; }
        public string DepartmentName { get; set; }
    }
}
