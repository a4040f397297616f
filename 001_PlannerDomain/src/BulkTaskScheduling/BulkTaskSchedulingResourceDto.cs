/*
 * Serializable resource entry used in bulk scheduling results: an id, a display name and an
 * IsHardware flag, plus an Email kept for caching.
 */
using System;

namespace Planner.Domain.BulkTaskScheduling
{
    [Serializable]
    public class BulkTaskSchedulingResourceDto
    {
        public Guid ResourceId { get; set; }

        public string Name { get; set; }

        public bool IsHardware { get; set; }

        #region Used for caching

        /// <summary>
        /// The email address that is common for the selected resource
        /// If the resource is a tenant hardware, it is the email of the hardware - if it not, it is the email of the person
        /// </summary>
        public string Email { get; set; }

        #endregion
    }
}
