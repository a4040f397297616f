/*
 * A task query for one day and resource that also inherits every TaskIncludeRequest flag, adding
 * an optional arrival-status filter and an exclusion switch for absent and Outlook tasks.
 */
using Planner.Domain.Enums;
using Planner.Domain.Requests.Task;
using System;
using System.Collections.Generic;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class TaskByDayAndResourceId : TaskIncludeRequest
    {
        public TaskByDayAndResourceId(DateTime date, Guid resourceId)
        {
            // Only the date part is kept, so a value of 14:30 becomes 00:00 of the same day.
            Date = date.Date;
            ResourceId = resourceId;
        }

        public DateTime Date { get; }
        public Guid ResourceId { get; }
        public List<ArrivalStatusEnum> ArrivalStatusFilter { get; set; }
        public bool ExcludeAbsentAndOutlookTasks { get; set; }
    }
}
