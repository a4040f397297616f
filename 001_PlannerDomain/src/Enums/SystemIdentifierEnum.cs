/*
 * System identifiers numbered 0 to 2, where Wfp is the default zero.
 */
namespace Planner.Domain.Enums;

public enum SystemIdentifierEnum
{
    Wfp = 0,
    Foa = 1,
    Dsa = 2
}
