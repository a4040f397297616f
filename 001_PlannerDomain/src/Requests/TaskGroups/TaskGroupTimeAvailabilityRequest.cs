/*
 * Mutable input for checking the time availability of several task groups between From and To.
 */
namespace Planner.Domain.Requests.TaskGroups
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class TaskGroupTimeAvailabilityRequest
    {
        public List<Guid> TaskGroupIds { get; set; }

        public DateTime From { get; set; }

        public DateTime To { get; set; }
    }
}
