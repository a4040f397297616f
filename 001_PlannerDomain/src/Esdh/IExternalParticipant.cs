/*
 * Contracts for a participant from an external authority and for the roles it holds. Every member
 * is settable, and Roles is read-only.
 */
namespace Planner.Domain.Esdh;

public interface IExternalParticipant
{
    string Name { get; set; }
    string ExternalAuthorityParticipantId { get; set; }
    bool IsAddressProtected { get; set; }
    string Address { get; set; }
    string ZipCode { get; set; }
    IReadOnlyCollection<IExternalParticipantRole> Roles { get; set; }
    /// <summary>
    /// Nullable, so an absent status is kept apart from every defined code.
    /// </summary>
    CivilRegistrationStatusCode? CivilRegistrationStatus { get; set; }
    string CivilRegistrationIdentifier { get; set; }
    string Cvr { get; set; }
    string EmailAddress { get; set; }
    string TelephoneNumber { get; set; }
}

public interface IExternalParticipantRole
{
    string Name { get; set; }
    string ParticipantRoleId { get; set; }
}
