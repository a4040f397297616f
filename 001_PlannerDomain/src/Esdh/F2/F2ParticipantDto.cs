/*
 * Serializable F2 participant implementing IExternalParticipant, carrying a name, roles, civil and
 * business registration identifiers, address-protection flag, address and contact details.
 */
using System.Collections.Generic;
using System;

namespace Planner.Domain.Esdh.F2;

[Serializable]
public class F2ParticipantDto : IExternalParticipant
{
    public string Name { get; set; }
    /// <summary>
    /// Roles starts as an empty list, so a new instance reports zero roles rather than null.
    /// </summary>
    public IReadOnlyCollection<IExternalParticipantRole> Roles { get; set; } = new List<IExternalParticipantRole>();
    public CivilRegistrationStatusCode? CivilRegistrationStatus { get; set; }
    public string CivilRegistrationIdentifier { get; set; }
    public string Cvr { get; set; }
    public bool IsAddressProtected { get; set; }
    public string Address { get; set; }
    public string ZipCode { get; set; }
    public string ExternalAuthorityParticipantId { get; set; }
    public string EmailAddress { get; set; }
    public string TelephoneNumber { get; set; }
}
