/*
 * Two flags choose whether a reception queue is loaded with its task group links and with the task
 * groups of those links. Both default to false.
 */
using System;

namespace Planner.Domain.Requests
{
    /// <summary>
    /// Request class specifying things to include when getting a queue
    /// </summary>
    [Serializable]
    public class GetReceptionQueueRequest
    {
        public Boolean IncludeReceptionQueueTaskGroupLinks { get; set; }
        public Boolean IncludeReceptionQueueTaskGroupLinksTaskGroup { get; set; }
    }
}
