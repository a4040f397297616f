/*
 * Grant settings where NoChange, as zero, is the default value.
 */
namespace Planner.Domain.Enums.External;

public enum AllowedGrantsEnum
{
    NoChange = 0,
    DoNotAllowGrants = 1,
    GrantsAllowed = 2
}
