/*
 * Tracks a task group's available, booked and forecast times for one date and turns them into the
 * percentage of capacity still free, with value equality over the date, group and counts.
 */
using System;

namespace Planner.Domain.Capacity;

[Serializable]
public sealed class TaskGroupTimeAvailability
{
    /// <summary>
    /// Caps utilization at 100 percent, so forecasts beyond the free times never push the result
    /// below zero.
    /// </summary>
    private const int MaxUsedCapacity = 1;

    public Guid TaskGroupTimeAvailabilityId { get; set; }
    public DateTime Date { get; set; }
    public Guid TaskGroupId { get; set; }
    public int TimesAvailableCount { get; set; }
    public int TaskBookedCount { get; set; }
    public int TimesForecastCount { get; set; }
    public DateTime ChangedTime { get; set; }
    public DateTime CreationTime { get; set; }

    /// <summary>
    ///     Percentage of capacity available between 0 and 100
    /// </summary>
    public int AvailableCapacityInPercentage
    {
        get
        {
            // With no free or booked times the capacity is 0, which also avoids dividing by zero.
            if (TimesAvailableCount + TaskBookedCount == 0)
            {
                return 0;
            }

            var available = 1 - UtilizedCapacity;

            // Convert.ToInt32 rounds to the nearest integer, e.g. free 2, booked 1, forecast 0
            // gives 1 - 1/3 = 0.667 and so 67.
            return Convert.ToInt32(available * 100);
        }
    }

    private float UtilizedCapacity
    {
        get
        {
            // Forecast counts as used alongside booked, over a denominator of free plus booked
            // times; e.g. free 2, booked 2, forecast 3 gives 5/4, which is capped to 1.
            return Math.Min(MaxUsedCapacity,
                (float)(TaskBookedCount + TimesForecastCount) /
                (TimesAvailableCount + TaskBookedCount));
        }
    }

    /// <summary>
    /// Ignores the row id and the timestamps, matching the fields hashed in GetHashCode.
    /// </summary>
    public bool Equals(TaskGroupTimeAvailability other)
    {
        if (Date != other.Date)
        {
            return false;
        }

        if (!TaskGroupId.Equals(other.TaskGroupId))
        {
            return false;
        }

        if (TimesAvailableCount != other.TimesAvailableCount)
        {
            return false;
        }

        if (TaskBookedCount != other.TaskBookedCount)
        {
            return false;
        }

        if (TimesForecastCount != other.TimesForecastCount)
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

        return obj.GetType() == GetType() && Equals((TaskGroupTimeAvailability)obj);
    }

    public override int GetHashCode()
    {
        unchecked
        {
            var hashCode = Date.GetHashCode();
            hashCode = (hashCode * 397) ^ TaskGroupId.GetHashCode();
            hashCode = (hashCode * 397) ^ TimesAvailableCount;
            hashCode = (hashCode * 397) ^ TaskBookedCount;
            hashCode = (hashCode * 397) ^ TimesForecastCount;
            return hashCode;
        }
    }
}
