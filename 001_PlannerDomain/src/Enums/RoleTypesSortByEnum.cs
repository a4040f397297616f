/*
 * Role type sort fields numbered 0 to 2, where Description is the default.
 */
namespace Planner.Domain.Enums
{
    public enum RoleTypesSortByEnum
    {
        Description = 0,
        Default = 1,
        Status = 2
    }
}
