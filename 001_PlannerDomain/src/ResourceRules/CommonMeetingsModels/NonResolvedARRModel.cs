/*
 * Rule shape holding a resource type, a quantity coefficient and a primary flag. Its three id
 * lists start empty, and ResourceTypeGroupEnum is held as a plain int.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.ResourceRules.CommonMeetingsModels
{
    [Serializable]
    public class NonResolvedARRModel
    {
        public Guid ResourceTypeId { get; set; }
        public List<Guid> ResourceIds { get; set; } = new List<Guid>();
        public List<Guid> CompetenceIds { get; set; } = new List<Guid>();
        public List<Guid> DepartmentIds { get; set; } = new List<Guid>();
        public int QuantityCoefficient { get; set; }
        public bool IsPrimary { get; set; }
        public int ResourceTypeGroupEnum { get; set; }
    }
}
