using System;

namespace Planner.Domain
{
    /// <summary>
    /// Resource External
    /// </summary>
    [Serializable]
    public class ResourceExternal
    {
        /// <summary>
        /// ResourceId
        /// </summary>
        public Guid ResourceId { get; set; }

        /// <summary>
        /// IntegrationUnitId
        /// </summary>
        public Guid? IntegrationUnitId { get; set; }

        /// <summary>
        /// LastEventSync
        /// </summary>
        public DateTime? LastEventSync { get; set; }

        /// <summary>
        /// LastAppointmentDifSync
        /// </summary>
        public DateTime? LastAppointmentDifSync { get; set; }

        /// <summary>
        /// LastAppointmentFullSync
        /// </summary>
        public DateTime? LastAppointmentFullSync { get; set; }

        /// <summary>
        /// EventIdForCreateAndEdit
        /// </summary>
        public string EventIdForCreateAndEdit { get; set; }

        /// <summary>
        /// EventIdForDelete
        /// </summary>
        public string EventIdForDelete { get; set; }

        /// <summary>
        /// LatestErrorLocalized
        /// </summary>
        public string LatestErrorLocalized { get; set; }

        /// <summary>
        /// StartFullSync
        /// </summary>
        public bool? StartFullSync { get; set; }

        /// <summary>
        /// Resource
        /// </summary>
        public Resource Resource { get; set; }
    }
}
