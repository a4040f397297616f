using System;

namespace Planner.Domain
{
    /// <summary>
    /// Resource Resource Link
    /// </summary>
    [Serializable]
    public class ResourceResourceLink
    {
        /// <summary>
        /// ResourceResourceLinkId
        /// </summary>
        public Guid ResourceResourceLinkId { get; set; }

        /// <summary>
        /// RootDepartmentId
        /// </summary>
        public Guid RootDepartmentId { get; set; }

        /// <summary>
        /// ParentResourceId
        /// </summary>
        public Guid? ParentResourceId { get; set; }

        /// <summary>
        /// ParentResource
        /// </summary>
        public Resource ParentResource { get; set; }

        /// <summary>
        /// ResourceId
        /// </summary>
        public Guid ResourceId { get; set; }

        /// <summary>
        /// Resource
        /// </summary>
        public Resource Resource { get; set; }
    }
}
