/*
 * Carries a task conduct's identifier and name.
 */
using System;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class TaskConductDto
    {
        public Guid TaskConductId { get; set; }

        public string Name { get; set; }
    }
}
