/*
 * Plain data record for a kind of resource, holding its name, abbreviation, hardware flag, group,
 * optional root department and external identifier, plus audit fields; it has no behaviour of its
 * own.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain
{
    [Serializable]
    public class ResourceType
    {
        public Guid ResourceTypeId { get; set; }
        public bool Deleted { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Hardware { get; set; }
        public string ChangedBy { get; set; }
        public DateTime ChangedTime { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public ResourceTypeGroupEnum ResourceTypeGroupEnum { get; set; }
        public string Abbreviation { get; set; }
        public Guid? RootDepartmentId { get; set; }
        public int? ExternalIdentifier { get; set; }
    }
}
