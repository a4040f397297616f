/*
 * Bundles a task, its recurrence, the new start and end times and the notification type for moving
 * recurrent tasks. The constructor fills all five, and they stay settable.
 */
using System;
using System.Threading.Tasks;
using Planner.Domain.Enums.Communication;

namespace Planner.Domain.Requests
{
    /// <summary>
    /// Request class for move recurrement tasks && taskrecurrence
    /// </summary>
    [Serializable]
    public class MoveRecurrentTasksRequest
    {
        public MoveRecurrentTasksRequest(Planner.Domain.Task task, TaskRecurrence taskRecurrence, DateTime newStartTime, DateTime newEndTime, NotificationTypeEnum notificationTypeEnum)
        {
            this.Task = task;
            this.TaskRecurrence = taskRecurrence;
            this.NewStartTime = newStartTime;
            this.NewEndTime = newEndTime;
            this.NotificationTypeEnum = notificationTypeEnum;
        }

        /// <summary>
        /// Task is written in full because a bare Task inside this namespace would bind to the
        /// Planner.Domain.Requests.Task namespace.
        /// </summary>
        public Planner.Domain.Task Task { get; set; }
        public TaskRecurrence TaskRecurrence { get; set; }
        public DateTime NewStartTime { get; set; }
        public DateTime NewEndTime { get; set; }
        public NotificationTypeEnum NotificationTypeEnum { get; set; }
    }
}
