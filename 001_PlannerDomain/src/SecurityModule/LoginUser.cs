/*
 * Security context of a logged-in user: id, name, tenant, root department and its name, and
 * whether the user is attached to the root department. It also holds sets of the user's resource,
 * department and sub-department ids and rights. Every set starts empty.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.SecurityModule
{
    [Serializable]
    public class LoginUser
    {
        public Guid UserId { get; set; }
        public string Name { get; set; }
        public Guid RootDepartmentId { get; set; }
        public string DepartmentName { get; set; }
        public HashSet<Guid> UserResourceIds { get; set; } = new HashSet<Guid>();
        public HashSet<Guid> UserDepartmentIds { get; set; } = new HashSet<Guid>();
        public HashSet<Guid> UserSubDepartmentIds { get; set; } = new HashSet<Guid>();
        /// <summary>
        /// Holds SecurityModule.Right, which does not override Equals or GetHashCode. Duplicates
        /// are therefore detected by reference, not by RightId.
        /// </summary>
        public HashSet<Right> Rights { get; set; } = new HashSet<Right>();
        public bool IsUserAttachedToRootDepartment { get; set; }
        public int TenantId { get; set; }
    }
}
