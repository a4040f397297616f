/*
 * Each member's value equals its number of days, from 0 to 90.
 */
namespace Planner.Domain.Enums
{
    public enum RefundExpirationDaysEnum
    {
        ZeroDays = 0,
        SevenDays = 7,
        FourteenDays = 14,
        ThirtyDays = 30,
        NinetyDays = 90
    }
}
