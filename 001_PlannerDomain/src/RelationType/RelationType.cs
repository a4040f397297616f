/*
 * Serializable record for a relation type: its own Guid key, an optional numeric ExternalId with
 * the ExternalSystem it belongs to, an optional RootDepartmentId, name and description, a
 * StartDate with a nullable EndDate, an IsDeleted flag, and creator and changer audit stamps.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain.RelationType
{
    [Serializable]
    public class RelationType
    {
        public Guid RelationTypeId { get; set; }
        public int? ExternalId { get; set; }
        public ExternalSystemEnum ExternalSystem { get; set; }
        public Guid? RootDepartmentId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool IsDeleted { get; set; }
        public string ChangedBy { get; set; }
        public DateTime ChangedTime { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
    }
}
