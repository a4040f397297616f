/*
 * Fetches one note by its id, with include flags inherited from NoteIncludeRequest.
 */
using System;

namespace Planner.Domain.Requests.Note
{
    [Serializable]
    public class GetNoteByIdRequest : NoteIncludeRequest
    {
        public GetNoteByIdRequest(Guid noteId)
        {
            NoteId = noteId;
        }

        public Guid NoteId { get; }
    }
}
