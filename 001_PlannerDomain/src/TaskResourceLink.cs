/*
 * Serializable record linking one resource to one task by id, with navigation properties to both.
 * It also holds flags for responsibility and shadow booking, and a sync status stored as an
 * integer with an optional sync time.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain
{
    [Serializable]
    public class TaskResourceLink
    {
        public Guid TaskResourceLinkId { get; set; }

        // References
        public Guid ResourceId { get; set; }
        public Guid TaskId { get; set; }

        public bool Responsible { get; set; }

        /// <summary>
        /// Typed view over SyncStatus. Reading it turns any integer that is not a defined
        /// TaskResourceSyncStatusTypes member into DontSync, and setting it stores the enum's
        /// integer value.
        /// </summary>
        public TaskResourceSyncStatusTypes SyncStatusEnum
        {
            get
            {
                return Enum.IsDefined(typeof(TaskResourceSyncStatusTypes), SyncStatus)
                    ? (TaskResourceSyncStatusTypes)SyncStatus
                    : TaskResourceSyncStatusTypes.DontSync;
            }
            set { SyncStatus = (int)value; }
        }

        // props
        public int SyncStatus { get; set; }
        public DateTime? SyncTime { get; set; }

        // Navigation properties
        public Task Task { get; set; }
        public Resource Resource { get; set; }

        public bool ShadowBooking { get; set; }
    }
}
