/*
 * Serializable list row for a person resource: id, name, resource type id and name, email, and the
 * names of its departments.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Resources
{
    [Serializable]
    public class PersonResourceListItemDto
    {
        public Guid ResourceId { get; set; }
        public string Name { get; set; }
        public Guid ResourceTypeId { get; set; }
        public string ResourceTypeName { get; set; }
        /// <summary>
        /// Starts as an empty list, so readers can enumerate it without a null check unless a
        /// caller assigns null.
        /// </summary>
        public IReadOnlyList<string> DepartmentNames { get; set; } = new List<string>();
        public string Email { get; set; }
    }
}
