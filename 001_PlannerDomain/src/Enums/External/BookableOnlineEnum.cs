/*
 * Online booking settings where NoChange, as zero, is the default value.
 */
namespace Planner.Domain.Enums.External;

public enum BookableOnlineEnum
{
    NoChange = 0,
    DisableBookableOnline = 1,
    EnableBookableOnline = 2
}
