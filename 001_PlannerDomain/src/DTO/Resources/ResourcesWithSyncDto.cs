/*
 * Reports a resource's synchronisation state: identity, the last error text, a nullable time of
 * the last full sync, two cleanup flags, and the optional sync module's id and name.
 */
using System;

namespace Planner.Domain.DTO.Resources
{
    [Serializable]
    public class ResourcesWithSyncDto
    {
        public Guid ResourceId { get; set; }

        public string ResourceName { get; set; }

        public string ResourceEmail { get; set; }

        public string LatestError { get; set; }

        public DateTime? TimeOfLastFullSync { get; set; }

        public bool ShouldRemoveDuplicates { get; set; }

        public bool ShouldRemoveOldAppointments { get; set; }

        public Guid? SyncModuleId { get; set; }

        public string SyncModuleName { get; set; }
    }
}
