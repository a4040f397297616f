/*
 * Serializable projection of a task type's id and name with a sequence of integer external system
 * ids.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain
{
    [Serializable]
    public class TaskTypeWithExternalId
    {
        public Guid TaskTypeId { get; set; }
        public string Name { get; set; }
        public IEnumerable<int> ExternalSystemIds { get; set; }
    }
}
