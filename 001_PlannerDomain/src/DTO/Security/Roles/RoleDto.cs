using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO.Security.Roles
{
    /// <summary>
    /// Data transfer object for a role.
    /// </summary>
    [Serializable]
    public class RoleDto
    {
        /// <summary>
        /// The role id.
        /// </summary>
        public virtual Guid RoleId { get; set; }

        /// <summary>
        /// The name of the role.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The role description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// A collection of right ids that are granted by this role.
        /// </summary>
        public int[] RightIds { get; set; } = Array.Empty<int>();

        /// <summary>
        /// Control if role is enabled in the administration screen.
        /// </summary>
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Client system id.
        /// </summary>
        public int ClientSystemId { get; set; }

        /// <summary>
        /// Name of the system role this role is linked to.
        /// </summary>
        public string FkUserSystemRoleName { get; set; }

        /// <summary>
        /// Id of the system role this role is linked to.
        /// </summary>
        public Guid? FkUserSystemRoleId { get; set; }

        /// <summary>
        /// External systems this role is mapped to, each with the id the role has in that system.
        /// </summary>
        public IReadOnlyCollection<ExternalSystemRoleDto> ExternalSystemRoles { get; set; }
    }
}
