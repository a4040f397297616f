using Planner.Domain.Enums;
using System;

namespace Planner.Domain.DTO.Security.Roles
{
    /// <summary>
    /// Data transfer object for an external system mapped with role.
    /// </summary>
    [Serializable]
    public class ExternalSystemRoleDto
    {
        /// <summary>
        /// External ID on the connected External System.
        /// </summary>
        public string ExternalId { get; set; }

        /// <summary>
        /// Type of external system connected to the role.
        /// </summary>
        public ExternalSystemEnum ExternalSystem { get; set; }
    }
}
