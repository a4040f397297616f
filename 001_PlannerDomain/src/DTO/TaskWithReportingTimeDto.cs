/*
 * Pairs a task's start and end times with a reporting time in whole minutes.
 */
using System;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class TaskWithReportingTimeDto
    {
        public Guid TaskId { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public int ReportingTimeInMinutes { get; set; }
    }
}
