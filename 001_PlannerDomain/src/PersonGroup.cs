/*
 * Serializable group of persons with contact details, flags and audit fields. It refers to its
 * PersonGroupType and its optional Address both by id and by navigation object, and its member
 * persons and attributes hang off it through link collections.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain
{
    [Serializable]
    public class PersonGroup
    {
        public Guid PersonGroupId { get; set; }
        public Guid PersonGroupTypeId { get; set; }
        public Guid? AddressId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsBookableOnlilne { get; set; }
        public bool IsAllowedGrants { get; set; }
        public string MobileNumber { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public string Cvr { get; set; }
        public string Url { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public string ChangedBy { get; set; }
        public DateTime? ChangedTime { get; set; }
        public string ProductionUnitNumber { get; set; }
        public bool ShouldDisplayOnAssociationRegister { get; set; }
        public int TenantId { get; set; }
        public Guid ExternalId { get; set; }
        public PersonGroupType PersonGroupType { get; set; }
        public Address Address { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null until assigned; callers must check for null before
        /// enumerating it.
        /// </summary>
        public List<PersonGroupFile> PersonGroupFiles { get; set; }
        /// <summary>
        /// Starts as an empty list, as does the attribute link list below, so a new group can take
        /// links without a null check.
        /// </summary>
        public List<PersonGroupPersonStatusLink> PersonGroupPersonStatusLinks { get; set; } = new List<PersonGroupPersonStatusLink>();
        public List<PersonGroupAttributeLink> PersonGroupAttributeLinks { get; set; } = new List<PersonGroupAttributeLink>();
    }
}
