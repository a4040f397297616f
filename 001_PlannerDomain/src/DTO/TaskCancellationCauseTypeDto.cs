/*
 * Carries a task cancellation cause type's identifier and name.
 */
using System;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class TaskCancellationCauseTypeDto
    {
        public Guid TaskCancellationCauseTypeId { get; set; }

        public string Name { get; set; }
    }
}
