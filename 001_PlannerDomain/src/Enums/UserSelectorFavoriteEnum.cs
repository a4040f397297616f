/*
 * Favorite kinds, in which None is 0 and TaskType is 1.
 */
namespace Planner.Domain.Enums;

public enum UserSelectorFavoriteEnum
{
    None = 0,
    TaskType = 1
}
