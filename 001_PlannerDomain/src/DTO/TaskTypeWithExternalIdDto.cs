/*
 * Carries a task type's identifier and name together with an external identifier string.
 */
using System;


namespace Planner.Domain.DTO
{
    [Serializable]
    public class TaskTypeWithExternalIdDto
    {
        public Guid TaskTypeId { get; set; }
        public string Name { get; set; }
        public string ExternalId { get; set; }
    }
}
