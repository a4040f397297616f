/*
 * Serializable catalog entry for a kind of person group, with name, title, soft-delete flag, audit
 * fields, an optional price category id and an integer SortOrder.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class PersonGroupType
    {
        public Guid PersonGroupTypeId { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public bool IsDeleted { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public string ChangedBy { get; set; }
        public DateTime? ChangedTime { get; set; }
        public Guid? PriceCategoryId { get; set; }
        public int SortOrder { get; set; }
    }
}
