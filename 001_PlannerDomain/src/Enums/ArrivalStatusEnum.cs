namespace Planner.Domain.Enums;

/// <summary>
/// NotSet is the lowest value; TaskStatus compares the other statuses as greater than it.
/// </summary>
public enum ArrivalStatusEnum
{
    NotSet,
    Absent
}
