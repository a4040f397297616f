/*
 * Serializable client category with validity dates, soft-delete and audit fields, whose integer
 * ExternalId also yields a derived enrollment type.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain
{
    [Serializable]
    public class ClientCategoryType
    {
        public Guid ClientGategoryTypeId { get; set; }
        public int ExternalId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool IsDeleted { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public string ChangedBy { get; set; }
        public DateTime ChangedTime { get; set; }
        public EnrollmentTypeEnum? EnrollmentType
        {
            get
            {
                // Casts ExternalId to EnrollmentTypeEnum only when the enum defines that value;
                // any other integer yields null rather than an undefined enum value.
                return Enum.IsDefined(typeof(EnrollmentTypeEnum), ExternalId)
                    ? (EnrollmentTypeEnum)ExternalId
                    : (EnrollmentTypeEnum?)null;
            }
        }
    }
}
