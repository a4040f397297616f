/*
 * Immutable serializable address split into street, house number, floor, suite, zip, city and
 * country code, all set once by the constructor.
 */
using System;

namespace Planner.Domain.ExternalBookingService.DTOs;

[Serializable]
public class AddressDetailsDto
{
    public string StreetName { get; }
    public string HouseNumber { get; }
    public string Floor { get; }
    public string SuiteIdentifier { get; }
    public string ZipCode { get; }
    public string CityName { get; }
    public string CountryCode { get; }

    /// <summary>
    /// Each argument is stored as given, with no trimming or null checks, so nulls pass straight
    /// through to the getters.
    /// </summary>
    public AddressDetailsDto(string streetName, string houseNumber, string floor, string suiteIdentifier, string zipCode,
        string cityName, string countryCode)
    { 
        StreetName = streetName;
        HouseNumber = houseNumber;
        Floor = floor;
        SuiteIdentifier = suiteIdentifier;
        ZipCode = zipCode;
        CityName = cityName;
        CountryCode = countryCode;
    }
}
