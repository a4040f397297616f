using System;

namespace Planner.Domain.DTO.Role
{
    /// <summary>
    /// The output model for serving role data.
    /// </summary>
    [Serializable]
    public class RoleResponseDto
    {
        /// <summary>
        /// The role type id.
        /// </summary>
        public Guid PersonGroupPersonStatusLinkRoleTypeId { get; set; }

        /// <summary>
        /// The person group type id.
        /// </summary>
        public Guid PersonGroupPersonStatusID { get; set; }

        /// <summary>
        /// The name of the role.
        /// </summary>
        public string RoleName { get; set; }

        /// <summary>
        /// The description of the role.
        /// </summary>
        public string Description { get; set; }
    }
}
