/*
 * Interface kinds, with Microsite as 0 and Reception as 1.
 */
namespace Planner.Domain.Enums;

public enum UserInterfaceTypeEnum
{
    Microsite = 0,
    Reception = 1
}
