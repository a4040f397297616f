/*
 * Extends AddressDto with a street name and building, floor and suite identifiers, and is used by
 * HardwareResourceDto.
 */
using System;

namespace Planner.Domain.DTO.Resources
{
    [Serializable]
    public class HardwareAddressDto : AddressDto
    {
        public string StreetName { get; set; }
        public string BuildingIdentifier { get; set; }
        public string FloorIdentifier { get; set; }
        public string SuiteIdentifier { get; set; }
    }
}
