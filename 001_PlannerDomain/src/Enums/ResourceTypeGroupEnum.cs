/*
 * Resource type groups numbered 0 to 2; each member carries a DescriptionAttribute string that
 * reflection-based code can read.
 */
using System.ComponentModel;

namespace Planner.Domain.Enums
{
    public enum ResourceTypeGroupEnum
    {
        [Description("ResourceType.Caseworker")]
        Caseworker = 0,

        [Description("ResourceType.External")]
        External = 1,

        [Description("ResourceType.MeetingRoom")]
        MeetingRoom = 2
    }
}
