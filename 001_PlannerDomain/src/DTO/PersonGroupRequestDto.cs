/*
 * Bundles a person group's type, description, flags, contact and address fields, and its member
 * and attribute links into one request object.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class PersonGroupRequestDto
    {
        public Guid PersonGroupId { get; set; }

        public Guid PersonGroupTypeId { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public bool IsDeleted { get; set; }

        public bool IsBookableOnlilne { get; set; }

        public bool IsAllowedGrants { get; set; }

        public string Cvr { get; set; }

        public string Url { get; set; }

        // Address

        public string Street { get; set; }


        /// <summary>
        /// The zip code and city are referenced by one identifier, which stays Guid.Empty when it
        /// is not set.
        /// </summary>
        public Guid ZipCityId { get; set; }


        public string AddressDescription { get; set; }

        public string MobileNumber { get; set; }

        public string PhoneNumber { get; set; }

        public string Email { get; set; }

        public string ProductionUnitNumber { get; set; }


        /// <summary>
        /// Neither link list has an initializer, so both stay null unless a caller or deserializer
        /// sets them.
        /// </summary>
        public List<PersonGroupPersonStatusLink> PersonGroupPersonStatusLinks { get; set; }

        public List<PersonGroupAttributeLink> PersonGroupAttributeLinks { get; set; }






    }
}
