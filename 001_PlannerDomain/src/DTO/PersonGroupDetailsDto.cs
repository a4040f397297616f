/*
 * Gathers a person group's details: contact data, registration numbers, a flag for showing it on
 * the association register, an address, attribute strings and file descriptions.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class PersonGroupDetailsDto
    {
        public Guid PersonGroupId { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string MobileNumber { get; set; }

        public string Email { get; set; }

        public string Cvr { get; set; }

        public string Url { get; set; }

        public string ProductionUnitNumber { get; set; }
        public bool ShouldDisplayOnAssociationRegister { get; set; }

        public AddressDto Address { get; set; }

        public List<string> Attributes { get; set; }

        public List<PersonGroupFileDto> Files { get; set; }
    }
}
