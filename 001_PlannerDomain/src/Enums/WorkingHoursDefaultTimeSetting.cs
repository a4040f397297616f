/*
 * Default time source, either Resource as 0 or TaskGroup as 1.
 */
namespace Planner.Domain.Enums;

public enum WorkingHoursDefaultTimeSetting
{
    Resource = 0,
    TaskGroup = 1
}
