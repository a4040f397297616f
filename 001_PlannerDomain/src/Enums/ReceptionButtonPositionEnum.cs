/*
 * Two button positions, 1 and 2, with zero left unnamed.
 */
namespace Planner.Domain.Enums;

public enum ReceptionButtonPositionEnum
{
    ButtonOne = 1,
    ButtonTwo = 2
}
