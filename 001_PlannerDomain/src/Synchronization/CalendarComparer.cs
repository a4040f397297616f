/*
 * Gathers the inputs for comparing one resource's calendar over a time window. It holds the
 * planner's task list, the external calendar's tasks held as an untyped object, and pairs of Guid
 * and external reference string.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Synchronization
{
    [Serializable]
    public class CalendarComparer
    {
        public Resource Resource { get; set; }
        public DateTime StartTS { get; set; }
        public DateTime EndTS { get; set; }
        public List<Task> TaskListWFP { get; set; }
        public object TaskListExternalCalendar { get; set; }
        public List<KeyValuePair<Guid, string>> ExternalTaskReferenceList { get; set; }
    }
}
