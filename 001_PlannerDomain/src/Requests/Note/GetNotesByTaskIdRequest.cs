/*
 * Fetches the notes of one task, with include flags inherited from NoteIncludeRequest.
 */
using System;

namespace Planner.Domain.Requests.Note
{
    [Serializable]
    public class GetNotesByTaskIdRequest : NoteIncludeRequest
    {
        public GetNotesByTaskIdRequest(Guid taskId)
        {
            TaskId = taskId;
        }

        public Guid TaskId { get; }
    }
}
