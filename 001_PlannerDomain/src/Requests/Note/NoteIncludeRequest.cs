/*
 * Flags for loading a note's cancellation cause type, task, task type and person. All of them
 * start false.
 */
using System;

namespace Planner.Domain.Requests.Note
{
    [Serializable]
    public class NoteIncludeRequest
    {
        public bool IncludeTaskCancellationCauseType { get; set; }
        public bool IncludeTask { get; set; }
        public bool IncludeTaskType { get; set; }
        public bool IncludePerson { get; set; }
    }
}
