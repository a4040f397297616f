/*
 * Constant prefixes for party-type and applicant merge field names.
 */
namespace Planner.Domain.MergeFields;
public static class MergeFieldPrefix
{
    public const string PartyTypePrefix = "{PartyType}";
    public const string ApplicantPrefix = "AnsøgerPart_";
}
