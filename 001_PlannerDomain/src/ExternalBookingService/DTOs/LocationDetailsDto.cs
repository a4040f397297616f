/*
 * Immutable serializable location made of a free-text explanation and an optional structured
 * address.
 */
using System;

namespace Planner.Domain.ExternalBookingService.DTOs;

[Serializable]
public class LocationDetailsDto
{
    public string LocationExplanation { get; }
    /// <summary>
    /// The mapper leaves this null when the source address is null.
    /// </summary>
    public AddressDetailsDto AddressDetails { get; }

    public LocationDetailsDto(string locationExplanation, AddressDetailsDto addressDetails)
    {
        LocationExplanation = locationExplanation;
        AddressDetails = addressDetails;
    }
}
