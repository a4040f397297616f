/*
 * Request to check access: an object type and an operation, optionally within a department, with
 * associated resource ids.
 */
using System;
using Planner.Domain.Auth.Enums;

namespace Planner.Domain.SecurityModule
{
    [Serializable]
    public class AccessRequest
    {
        /// <summary>
        /// Leaves DepartmentId null and ObjectType and Operation at their defaults. The
        /// three-argument constructor always sets a department.
        /// </summary>
        public AccessRequest()
        {
        }

        public AccessRequest(ObjectType objectType, Operation operation, Guid departmentId)
        {
            ObjectType = objectType;
            Operation = operation;
            DepartmentId = departmentId;
        }
        public ObjectType ObjectType { get; set; }
        public Operation Operation { get; set; }
        public Guid? DepartmentId { get; set; }
        /// <summary>
        /// Starts as an empty array rather than null.
        /// </summary>
        public Guid[] AssociatedResourceIds { get; set; } = Array.Empty<Guid>();
    }
}
