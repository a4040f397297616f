/*
 * Declares an enum with no named members; its default is zero.
 */
namespace Planner.Domain.Enums;

public enum BookingOptionResourceViewEnum
{
}
