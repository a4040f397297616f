/*
 * Immutable serializable caseworker name split into first, middle and last parts, plus an external
 * id.
 */
using System;

namespace Planner.Domain.ExternalBookingService.DTOs;

[Serializable]
public class CaseworkerDetailsDto
{
    public string FirstName { get; }
    public string MiddleName { get; }
    public string LastName { get; }
    public string ExternalId { get; }

    /// <summary>
    /// Values are stored as given; the mapper passes each name part through TruncateToLength before
    /// it reaches this constructor.
    /// </summary>
    public CaseworkerDetailsDto(string firstName, string middleName, string lastName, string externalId)
    {
        FirstName = firstName;
        MiddleName = middleName;
        LastName = lastName;
        ExternalId = externalId;
    }
}
