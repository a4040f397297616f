/*
 * Immutable serializable contact block holding a digital link, a phone number and an optional
 * call-up flag.
 */
using System;

namespace Planner.Domain.ExternalBookingService.DTOs;

[Serializable]
public class ContactInformationDetailsDto
{
    public string DigitalLink { get; }
    public string PhoneNumber { get; }
    /// <summary>
    /// Nullable, so a missing value means not stated, which is distinct from false.
    /// </summary>
    public bool? ShouldCitizenCallUp { get; }

    public ContactInformationDetailsDto(string digitalLink, string phoneNumber, bool? shouldCitizenCallUp)
    {
        DigitalLink = digitalLink;
        PhoneNumber = phoneNumber;
        ShouldCitizenCallUp = shouldCitizenCallUp;
    }
}
