/*
 * Carries a department's identifier and display name as a serializable pair.
 */
using System;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class DepartmentDto
    {
        public Guid DepartmentId { get; set; }
        public string Name { get; set; }
    }
}
