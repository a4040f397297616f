using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO.Security.Users
{
    /// <summary>
    /// Data transfer object for a user in the user administration.
    /// </summary>
    [Serializable]
    public class UserDto
    {
        /// <summary>
        /// A user as listed in user administration, with roles given by name only.
        /// </summary>
        public Guid UserId { get; set; }
        public string Name { get; set; }
        public List<string> Roles { get; set; }
        public bool IsActive { get; set; }
    }
}
