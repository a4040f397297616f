/*
 * Serializable link joining one PersonGroup to one Attribute, keyed by both ids beside the
 * matching navigation objects, with a soft-delete flag, the last comment and audit fields.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class PersonGroupAttributeLink
    {
        public Guid PersonGroupAttributeLinkId { get; set; }
        public Guid PersonGroupId { get; set; }
        public Guid AttributeId { get; set; }
        public bool IsDeleted { get; set; }
        public string LastComment { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public string ChangedBy { get; set; }
        public DateTime? ChangedTime { get; set; }
        public PersonGroup PersonGroup { get; set; }
        public Attribute Attribute { get; set; }
    }
}
