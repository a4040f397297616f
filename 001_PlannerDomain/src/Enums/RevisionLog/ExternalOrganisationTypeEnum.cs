/*
 * Its single member, ExternalSystem, is zero and therefore the default value.
 */
namespace Planner.Domain.Enums.RevisionLog
{
    public enum ExternalOrganisationTypeEnum
    {
        ExternalSystem = 0
    }
}
