/*
 * Builds location details from an address and accepts a null address.
 */
using Planner.Domain.ExternalBookingService.DTOs;
using Planner.Utility.String;

namespace Planner.Domain.ExternalBookingService.Mappers;

public static class LocationDetailsDtoMapper
{
    /// <summary>
    /// A null address gives a DTO whose explanation and address are both null, rather than a null
    /// DTO.
    /// </summary>
    public static LocationDetailsDto GetLocationDetailsDto(Address address)
    {
        return new LocationDetailsDto(GetLocationExplanation(address), 
            address != null ? AddressDetailsDtoMapper.GetAddressDetailsDto(address) : null);
    }

    /// <summary>
    /// The description is used only when the address exists and the text is non-blank, then passed
    /// through TruncateToLength(200); otherwise the result is null.
    /// </summary>
    private static string GetLocationExplanation(Address address)
    {
        if (address != null && !string.IsNullOrWhiteSpace(address.Description))
        {
            return address.Description.TruncateToLength(200);
        }

        return null;
    }
}
