/*
 * Holds how many times a resource has available for a task group in a given week counted from now,
 * with value equality over the group, resource, week and count.
 */
using System;

namespace Planner.Domain.Capacity;

[Serializable]
public sealed class TaskGroupResourceTimeAvailability
{
    public Guid TaskGroupResourceTimeAvailabilityId { get; set; }
    public Guid ResourceId { get; set; }
    public Guid TaskGroupId { get; set; }
    public int WeekNoFromNow { get; set; }
    public int AvailableTimes { get; set; }
    public DateTime ChangedTime { get; set; }
    public DateTime CreationTime { get; set; }
    public Resource Resource { get; set; }

    /// <summary>
    /// Ignores the row id, the timestamps and Resource, so two rows loaded at different times
    /// compare equal when group, resource, week and count match.
    /// </summary>
    public bool Equals(TaskGroupResourceTimeAvailability other)
    {
        if (!TaskGroupId.Equals(other.TaskGroupId))
        {
            return false;
        }

        if (!ResourceId.Equals(other.ResourceId))
        {
            return false;
        }

        if (WeekNoFromNow != other.WeekNoFromNow)
        {
            return false;
        }

        if (AvailableTimes != other.AvailableTimes)
        {
            return false;
        }

        return true;
    }

    public override bool Equals(object obj)
    {
        if (ReferenceEquals(null, obj))
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }

        // Requires the exact same runtime type before handing off to the typed Equals.
        return obj.GetType() == GetType() && Equals((TaskGroupResourceTimeAvailability)obj);
    }

    public override int GetHashCode()
    {
        // Combines the same fields that Equals uses, so equal objects hash alike; unchecked lets
        // the multiplication by 397 wrap on overflow instead of throwing.
        unchecked
        {
            var hashCode = TaskGroupId.GetHashCode();
            hashCode = (hashCode * 397) ^ ResourceId.GetHashCode();
            hashCode = (hashCode * 397) ^ WeekNoFromNow;
            hashCode = (hashCode * 397) ^ AvailableTimes;
            return hashCode;
        }
    }
}
