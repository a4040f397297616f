/*
 * Serializable person type whose integer ExternalId is mapped to PersonTypeEnum by a computed,
 * read-only property.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain
{
    [Serializable]
    public class PersonType
    {
        public Guid PersonTypeId { get; set; }
        public int? ExternalId { get; set; }

        public PersonTypeEnum? PersonTypeEnum
        {
            get
            {
                // A null ExternalId, or an integer that is not declared in PersonTypeEnum, returns
                // null rather than the undefined enum value that a bare cast would produce.
                if (ExternalId.HasValue && Enum.IsDefined(typeof(PersonTypeEnum), ExternalId.Value))
                {
                    return (PersonTypeEnum)ExternalId.Value;
                }

                return null;
            }
        }

        public string Name { get; set; }
        public string Description { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool IsDeleted { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public string ChangedBy { get; set; }
        public DateTime ChangedTime { get; set; }
    }
}
