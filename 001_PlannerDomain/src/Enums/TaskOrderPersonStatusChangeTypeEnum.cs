/*
 * Change kinds, with Added as 1, Updated as 2 and Removed as 3; zero is unnamed.
 */
namespace Planner.Domain.Enums
{
    public enum TaskOrderPersonStatusChangeTypeEnum
    {
        Added = 1,
        Updated = 2,
        Removed = 3
    }
}
