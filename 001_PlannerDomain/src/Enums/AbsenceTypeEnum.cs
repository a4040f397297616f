/*
 * An enum whose single named member, FratagetRetTilSelvbook, has value zero.
 */
namespace Planner.Domain.Enums;

public enum AbsenceTypeEnum
{
    FratagetRetTilSelvbook
}
