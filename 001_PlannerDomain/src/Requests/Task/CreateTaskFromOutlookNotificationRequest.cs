/*
 * Immutable values for creating a task from an Outlook notification: name, type, status,
 * department, conduct, form, time span, all-day flag, the creating client application and an
 * optional recurrence.
 */
using System;

namespace Planner.Domain.Requests.Task
{
    [Serializable]
    public class CreateTaskFromOutlookNotificationRequest
    {
        /// <summary>
        /// Every argument is stored as given without checks, so the constructor accepts an EndTime
        /// before StartTime or a null name; taskRecurrenceId may be null.
        /// </summary>
        public CreateTaskFromOutlookNotificationRequest(string name, Guid taskTypeId, Guid taskStatusId, Guid departmentId, Guid taskConductId, Guid taskFormId, DateTime startTime, DateTime endTime, bool isAllDay, short createdByClientApplicationId, Guid? taskRecurrenceId)
        {
            this.Name = name;
            this.TaskTypeId = taskTypeId;
            this.TaskStatusId = taskStatusId;
            this.DepartmentId = departmentId;
            this.TaskConductId = taskConductId;
            this.TaskFormId = taskFormId;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.IsAllDay = isAllDay;
            this.CreatedByClientApplicationId = createdByClientApplicationId;
            this.TaskRecurrenceId = taskRecurrenceId;
        }


        public string Name { get; }
        public Guid TaskTypeId { get; }
        public Guid TaskStatusId { get; }
        public Guid DepartmentId { get; }
        public Guid TaskConductId { get; }
        public Guid TaskFormId { get; }
        public DateTime StartTime { get; }
        public DateTime EndTime { get; }
        public bool IsAllDay { get; }
        /// <summary>
        /// The value is stored as a short, so the client application id has to fit in 16 bits.
        /// </summary>
        public short CreatedByClientApplicationId { get; }
        public Guid? TaskRecurrenceId { get; }
    }
}
