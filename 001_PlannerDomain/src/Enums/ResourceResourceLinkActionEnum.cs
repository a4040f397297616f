/*
 * Link actions numbered 0 to 2, where Nothing is the default.
 */
namespace Planner.Domain.Enums;

public enum ResourceResourceLinkActionEnum
{
    Nothing = 0,
    Delete = 1,
    Create = 2
}
