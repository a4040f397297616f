/*
 * Serializable data for syncing a hardware resource: name, email, optional capacity and postal
 * address.
 */
using System;

namespace Planner.Domain.Resources
{
    [Serializable]
    public class SyncHardwareResourceDto
    {
        public string Name { get; set; }
        public string EmailAddress { get; set; }
        /// <summary>
        /// Nullable, so an absent capacity stays distinct from zero.
        /// </summary>
        public int? Capacity { get; set; }
        public string Address { get; set; }
        public string PostalCode { get; set; }
    }
}
