/*
 * Input for cancelling one booking from the system side. It carries the status link, the
 * cancellation cause type, the user log and the source system. All of these are fixed by the
 * constructor. CancellationComment is the only settable value and stays null until it is assigned.
 */
using System;
using Planner.Domain.Enums;
using Planner.Domain.Log;

namespace Planner.Domain.Requests.BookingActions.Cancel
{
    [Serializable]
    public class CancelBookingBySystemRequest
    {
        public TaskPersonStatusLink TaskPersonStatusLink { get; }
        public TaskCancellationCauseType TaskCancellationCauseType { get; }
        public UserLog UserLog { get; }
        public string CancellationComment { get; set; }
        public ExternalSystemEnum SourceSystem { get; }

        public CancelBookingBySystemRequest(TaskPersonStatusLink taskPersonStatusLink, TaskCancellationCauseType taskCancellationCauseType, UserLog userLog, ExternalSystemEnum sourceSystem)
        {
            TaskPersonStatusLink = taskPersonStatusLink;
            TaskCancellationCauseType = taskCancellationCauseType;
            UserLog = userLog;
            SourceSystem = sourceSystem;
        }
    }
}
