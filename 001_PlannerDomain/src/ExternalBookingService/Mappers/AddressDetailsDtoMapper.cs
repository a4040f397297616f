using Planner.Domain.ExternalBookingService.DTOs;

namespace Planner.Domain.ExternalBookingService.Mappers
{
    /// <summary>
    /// Maps a domain address to the external booking service's address shape.
    /// </summary>
    public static class AddressDetailsDtoMapper
    {
        public static AddressDetailsDto GetAddressDetailsDto(Address address)
        {
            // ZipCity must not be null; a missing country or a blank country code is sent as null,
            // never as an empty string.
            return new AddressDetailsDto(address.StreetName, address.BuildingIdentifier, address.FloorIdentifier,
                address.SuiteIdentifier, address.ZipCity.ZipCode, address.ZipCity.CityName, address.ZipCity.Country == null || string.IsNullOrWhiteSpace(address.ZipCity.Country.CountryCode) ? null : address.ZipCity.Country.CountryCode);
        }
    }
}
