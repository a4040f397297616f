/*
 * Fund codes with the explicit values 76, 17 and 92, declared out of numeric order.
 */
namespace Planner.Domain.Enums;

public enum UnemploymentFundCode
{
    DSA = 76,
    FOA = 17,
    AogTil = 92
}
