/*
 * Asks for a person's bookings in one common-meeting recurrence series from a given date on, with
 * include flags for the tasks returned. All four values are set by the constructor and remain
 * publicly settable.
 */
namespace Planner.Domain.Requests.Task
{
    using System;

    [Serializable]
    public class FutureBookingsOfCommonMeetingSeriesForPersonRequest
    {
        public FutureBookingsOfCommonMeetingSeriesForPersonRequest(Guid taskRecurrenceId, Guid personStatusId, DateTime from, TaskIncludeRequest taskIncludeRequest)
        {
            this.TaskRecurrenceId = taskRecurrenceId;
            this.PersonStatusId = personStatusId;
            this.From = from;
            this.TaskIncludeRequest = taskIncludeRequest;
        }

        public Guid TaskRecurrenceId { get; set; }
        public Guid PersonStatusId { get; set; }
        public DateTime From { get; set; }
        public TaskIncludeRequest TaskIncludeRequest { get; set; }
    }
}
