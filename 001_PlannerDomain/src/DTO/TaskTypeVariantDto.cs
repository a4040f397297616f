/*
 * Carries a task type variant's identifier and name.
 */
using System;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class TaskTypeVariantDto
    {
        public Guid TaskTypeVariantId { get; set; }

        public string Name { get; set; }
    }
}
