/*
 * Carries a task form's identifier and name.
 */
using System;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class TaskFormDto
    {
        public Guid TaskFormId { get; set; }

        public string Name { get; set; }
    }
}
