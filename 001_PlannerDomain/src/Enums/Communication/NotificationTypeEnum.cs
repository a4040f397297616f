/*
 * Seven single-bit notification channels, combined into named groups that callers test and merge
 * with bitwise operators.
 */
using System;

namespace Planner.Domain.Enums.Communication;

[Flags]
public enum NotificationTypeEnum
{
    None = 0,
    /// <summary>
    /// All is 7 | 24 | 96, which is 127, setting every defined bit; the groups it uses are declared
    /// below it, which C# enums allow.
    /// </summary>
    All = PersonNotifications | ResourceNotifications | ServicePersonnelNotifications,
    PersonNotifications = PersonByLetter | PersonByEmail | PersonBySms,
    ResourceNotifications = ResourcesByEmail | ResourcesBySms,
    /// <summary>
    /// This group is 7 | 24, giving 31.
    /// </summary>
    PersonAnResourceNotifications = PersonNotifications | ResourceNotifications,
    ResourcesAndServicePersonneNotifications = ResourceNotifications | ServicePersonnelNotifications,
    ServicePersonnelNotifications = ServicePersonnelByEmail | ServicePersonnelBySms,

    PersonByLetter = 1,
    PersonByEmail = 2,
    PersonBySms = 4,

    ResourcesByEmail = 8,
    ResourcesBySms = 16,

    ServicePersonnelByEmail = 32,
    ServicePersonnelBySms = 64
}
