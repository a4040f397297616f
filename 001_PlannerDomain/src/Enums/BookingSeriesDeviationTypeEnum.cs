/*
 * An enum without named members; a default instance holds zero.
 */
namespace Planner.Domain.Enums;

public enum BookingSeriesDeviationTypeEnum
{
}
