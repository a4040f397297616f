/*
 * The single sort field, SettingName, has the value zero.
 */
namespace Planner.Domain.Enums
{
    public enum SettingsSortByEnum
    {
        SettingName = 0
    }
}
