/*
 * Its one member is 1, so the default value zero matches none.
 */
namespace Planner.Domain.Enums;

public enum OrganisationTypeEnum
{
    UnemploymentFund = 1
}
