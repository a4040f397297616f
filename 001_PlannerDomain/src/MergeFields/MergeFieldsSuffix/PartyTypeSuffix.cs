/*
 * Suffixes for per-person party merge fields, each beginning with an underscore. They cover names,
 * identifiers, address parts, age, and flags for participation, communication and applicant
 * status. As const fields their values are compiled into callers, so changing one requires
 * rebuilding the dependent code.
 */
namespace Planner.Domain.MergeFields.MergeFieldsSuffix;

public static class PartyTypeSuffix
{
    public const string FullName = "_PersonFornavnMellemnavnEfternavn";
    public const string Cpr = "_PersonCPR";
    public const string IsParticipating = "_Mødedeltager";
    public const string PartyType = "_Partstype";
    public const string IsCommunicationEnabled = "_Kommunikation";
    public const string Age = "_Alder";
    public const string GivenName = "_PersonFornavn";
    public const string PersonIdentifier = "_PersonIdentifier";
    public const string City = "_PersonBy";
    public const string ZipCode = "_PersonPostnummer";
    public const string Address = "_PersonAdresseOgNr";
    public const string IsApplicant = "_Ansøger";
}
