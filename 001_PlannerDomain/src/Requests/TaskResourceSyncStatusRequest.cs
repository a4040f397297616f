/*
 * Asks for the task sync statuses of one resource from a start date, filtered by status type.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class TaskResourceSyncStatusRequest
    {
        public Guid ResourceId { get; set; }
        public DateTime StartDate { get; set; }
        public TaskResourceSyncStatusTypes TaskResourceSyncStatusTypes  { get; set; }
    }
}
