/*
 * Serializable, tenant-scoped profession with a name, a string external id, a soft-delete flag and
 * audit fields.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class Profession
    {
        public Guid ProfessionId { get; set; }
        public string Name { get; set; }
        public string ExternalId { get; set; }
        public int TenantId { get; set; }
        public string ChangedBy { get; set; }
        public DateTime ChangedTime { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public bool IsDeleted { get; set; }
    }
}
