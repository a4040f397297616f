/*
 * Serializable name and resource id of the primary resource of a task group.
 */
using System;

namespace Planner.Domain.Resources
{
    [Serializable]
    public class PrimaryResourceOfTaskGroup
    {
        public string Name { get; set; }
        public Guid ResourceId { get; set; }
    }
}
