/*
 * For each task group and date, holds the counts of available times, booked tasks and forecast
 * times.
 */
namespace Planner.Domain.TaskGroups;

using System;

[Serializable]
public class TaskGroupTimeAvailabilitiesQueryResult()
{
    public Guid TaskGroupId { get; set; }
    public DateTime Date { get; set; }
    public int AvailableTimes { get; set; }
    public int TaskBooked { get; set; }
    public int TimesForecast { get; set; }
}
