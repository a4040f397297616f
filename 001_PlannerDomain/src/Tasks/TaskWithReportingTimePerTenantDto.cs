/*
 * Immutable task id, start and end times, and reporting time in minutes, such as 90 for one and a
 * half hours.
 */
namespace Planner.Domain.Tasks;

using System;

[Serializable]
public class TaskWithReportingTimePerTenantDto(Guid taskId, DateTime startTime, DateTime endTime, int reportingTimeInMinutes)
{
    public Guid TaskId { get; } = taskId;
    public DateTime StartTime { get; } = startTime;
    public DateTime EndTime { get; } = endTime;
    public int ReportingTimeInMinutes { get; } = reportingTimeInMinutes;
}
