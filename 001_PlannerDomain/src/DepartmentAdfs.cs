/*
 * Serializable ADFS identifier value attached to one department, optionally pointing at an ADFS
 * server information record, with audit fields.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class DepartmentAdfs
    {
        public Guid DepartmentAdfsId { get; set; }
        public Guid DepartmentId { get; set; }
        public string AdfsIdentifierValue { get; set; }
        /// <summary>
        /// Nullable, so an entry may have no server information record.
        /// </summary>
        public Guid? AdfsSeverInformationId { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public string ChangedBy { get; set; }
        public DateTime? ChangedTime { get; set; }
        public AdfsServerInformation AdfsServerInformation { get; set; }
        public Department Department { get; set; }
    }
}
