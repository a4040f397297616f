using System;

namespace Planner.Domain
{
    /// <summary>
    /// Resource External System Link
    /// </summary>
    [Serializable]
    public class ResourceExternalSystemLink
    {
        /// <summary>
        /// Max length for ExternalId
        /// </summary>
        public const int ExternalIdMaxLength = 64;

        /// <summary>
        /// ResourceExternalSystemLinkId
        /// </summary>
        public Guid ResourceExternalSystemLinkId { get; set; }

        /// <summary>
        /// ExternalSystemId
        /// </summary>
        public int ExternalSystemId { get; set; }

        /// <summary>
        /// ResourceId
        /// </summary>
        public Guid ResourceId { get; set; }

        /// <summary>
        /// ExternalId
        /// </summary>
        public string ExternalId { get; set; }

        /// <summary>
        /// IsDeleted
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// ChangedBy
        /// </summary>
        public string ChangedBy { get; set; }

        /// <summary>
        /// ChangedTime
        /// </summary>
        public DateTime? ChangedTime { get; set; }

        /// <summary>
        /// CreatedBy
        /// </summary>
        public string CreatedBy { get; set; }

        /// <summary>
        /// CreationTime
        /// </summary>
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// ExternalSystem
        /// </summary>
        public ExternalSystem ExternalSystem { get; set; }

        /// <summary>
        /// Resource
        /// </summary>
        public Resource Resource { get; set; }
    }
}
