/*
 * Immutable serializable participant entry with id, name, combined contact text, phone, email,
 * external id and a role number.
 */
using System;

namespace Planner.Domain.ExternalBookingService.DTOs;

[Serializable]
public class BookingParticipantDetailsDto
{
    public Guid? ParticipantId { get; }
    public string Name { get; }
    public string ContactDetails { get; }
    public string PhoneNumber { get; }
    public string Email { get; }
    public string ExternalId { get; }
    /// <summary>
    /// A plain int; the mapper fills it from the resource type external id and uses 0 when that id
    /// is null.
    /// </summary>
    public int ParticipationRole { get; }

    public BookingParticipantDetailsDto(Guid? participantId, string name, string contactDetails,
                                        string phoneNumber, string email, string externalId, int participationRole)
    {
        ParticipantId = participantId;
        Name = name;
        ContactDetails = contactDetails;
        PhoneNumber = phoneNumber;
        Email = email;
        ExternalId = externalId;
        ParticipationRole = participationRole;
    }
}
