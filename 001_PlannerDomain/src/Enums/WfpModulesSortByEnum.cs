/*
 * The single sort field, Name, has the value zero.
 */
namespace Planner.Domain.Enums
{
    public enum WfpModulesSortByEnum
    {
        Name = 0
    }
}
