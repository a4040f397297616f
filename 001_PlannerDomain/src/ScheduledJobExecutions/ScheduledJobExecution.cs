/*
 * Record of one run of a scheduled job: integer id, job name, whether it succeeded, and when it
 * ran.
 */
using System;

namespace Planner.Domain.ScheduledJobExecutions
{
    [Serializable]
    public class ScheduledJobExecution
    {
        public int ScheduledJobExecutionId { get; set; }
        public string JobName { get; set; }
        public bool IsExecutionSuccessful { get; set; }
        public DateTime ExecutedAt { get; set; }
    }
}
