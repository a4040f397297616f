/*
 * Flags that choose whether a non-attendance-reason lookup also loads the link, its task and the
 * person.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class TaskPersonStatusLinkNonAttendanceReasonIncludeRequest
    {
        public bool IncludeTaskPersonStatusLink { get; set; }
        public bool IncludeTask { get; set; }
        public bool IncludePerson { get; set; }
    }
}
