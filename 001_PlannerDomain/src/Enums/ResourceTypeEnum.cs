/*
 * Resource filters numbered 0 to 2, where All is the default.
 */
namespace Planner.Domain.Enums;

public enum ResourceTypeEnum
{
    All = 0,
    Hardware = 1,
    NotHardware = 2
}
